#!/bin/sh
# The one command: installs what the build and the programs need (Debian packages), builds every
# part, stub and test, and runs the tests under Xvfb. Its last line is "N passed, N failed".
set -e
cd "$(dirname "$0")"
missing=$(for package in mono-complete xvfb xauth x11-utils xdg-utils gcc; do dpkg -s $package >/dev/null 2>&1 || echo $package; done)
if [ -n "$missing" ]; then
    sudo=; [ "$(id -u)" = 0 ] || sudo=sudo
    $sudo apt-get update -q
    DEBIAN_FRONTEND=noninteractive $sudo apt-get install -y -q $missing
fi
dotnet build Suite.sln -nologo -v q
packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: *//')
log=$(mktemp)
(cd tests/bin/Debug && MONO_IOMAP=all xvfb-run -a -s "-screen 0 1280x1024x24" \
    mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" Suite.Tests.dll -noshadow) | tee "$log" || true
summary=$(grep -o 'Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*, Skipped: [0-9]*' "$log" | tail -1)
rm -f "$log"
set -- $(echo "$summary" | tr -dc '0-9 ')
total=${1:-0} errors=${2:-1} failed=${3:-0} skipped=${4:-0}
echo "$((total - failed - skipped)) passed, $((failed + errors)) failed"
[ -n "$summary" ] && [ $((failed + errors)) -eq 0 ]
