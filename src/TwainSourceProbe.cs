/*
 * Reports whether any TWAIN data source exists by opening the source manager, reading its source
 * count, then closing and disposing it.
 */
using Saraff.Twain;
using System;

public sealed class TwainSourceProbe
{
    public TwainSourceProbe()
    {
    }

    public static bool HasTwainSources()
    {
        bool found = false;
        Twain32 twain = new Twain32();
        twain.Country = TwCountry.FRANCE;
        twain.DisableAfterAcquire = true;
        twain.IsTwain2Enable = false;
        twain.Language = TwLanguage.FRENCH;
        // A failed open is swallowed, so the count check still decides the result.
        try
        {
            twain.OpenDSM();
        }
        catch (Exception)
        {
        }
        if (twain.SourcesCount > 0)
        {
            found = true;
        }
        twain.CloseDSM();
        twain.Dispose();
        return found;
    }
}
