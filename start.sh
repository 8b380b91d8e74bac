#!/bin/sh
# Starts one of the suite's programs as a user would: under Mono, with Windows-style paths allowed,
# on the current X display or, when there is none, on a new Xvfb display.
# Usage: ./start.sh <program.exe> [arguments...]
program=$1; shift
export MONO_IOMAP=all
if [ -z "$DISPLAY" ]; then
    display=:$(( $$ % 400 + 100 ))
    Xvfb $display -screen 0 1280x1024x24 >/dev/null 2>&1 &
    xvfb=$!
    trap 'kill $xvfb' EXIT
    export DISPLAY=$display
    sleep 1
fi
mono "$program" "$@"
