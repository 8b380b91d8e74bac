/* Stand-in for the viewer's TerraExplorerUtils.dll (a native library of the host program): the
 * version check a tool makes against the running viewer, here the viewer stand-in's 7.1.0. */
int SupportsTE(int major, int minor, int build)
{
    static const int viewer[3] = { 7, 1, 0 };
    int asked[3] = { major, minor, build }, i;
    for (i = 0; i < 3; i++)
        if (asked[i] != viewer[i])
            return asked[i] < viewer[i];
    return 1;
}
