/*
 * Groups a package's name, integer version and path as one value type.
 */
using System;

public struct PackageInfo
{
    public string Name;
    public int Version;
    public string Path;
}
