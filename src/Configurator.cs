/*
 * Copies the product title, code, version and delimiter from AppInfo into ResolutionCatalog's
 * static fields, then gives it a one-entry package list, key characters and the key from
 * LicenseCheck.LoadKey.
 */
using System;

public sealed class Configurator
{
    private const string KeyCharsPlaceholder = "KEY_PLACEHOLDER__";

    public static void Configure()
    {
        ResolutionCatalog.ThirdText = AppInfo.GetProductTitle();
        ResolutionCatalog.FirstText = AppInfo.ProductCode;
        ResolutionCatalog.SecondText = AppInfo.GetProductVersion();
        ResolutionCatalog.Separator = AppInfo.Delimiter;
        ResolutionCatalog.Items = new PackageInfo[1];
        ResolutionCatalog.Items[0].Version = 20;
        ResolutionCatalog.Items[0].Name = StringTable.GetText(-399819440);
        ResolutionCatalog.Items[0].Path = StringTable.GetText(-399855934);
        // CharBuffer must hold at least the constant's 17 characters, or the indexer throws.
        for (int i = 0; i < KeyCharsPlaceholder.Length; i++)
            ResolutionCatalog.CharBuffer[i] = KeyCharsPlaceholder[i];
        ResolutionCatalog.Label = LicenseCheck.LoadKey();
    }
}
