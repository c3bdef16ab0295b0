/*
 * Static helpers that turn a request value or an option string into an integer id and run database
 * statements with group and mode values. Each helper picks one of two statement texts from the
 * string table, depending on whether the ContentKind is Chart.
 */
using System;

public sealed class ChartIdHelper
{
    /// <summary>
    /// Skips the first three characters and converts the rest, so a five-character value ending in
    /// 12 gives 12. A string of three characters or fewer throws: Substring rejects anything
    /// shorter than three, and an empty remainder fails conversion.
    /// </summary>
    public static int ParseChartId(string opt)
    {
        return Convert.ToInt32(opt.Substring(3, opt.Length - 3));
    }

    public static void LogChartValue(int p_grp_id, int p_mod, ContentKind p_chkalw_typ)
    {
        DatabaseHelper.SqlHelpers.ExecuteScalar(
            (p_chkalw_typ == ContentKind.Chart ? StringTable.GetText(-399936373) : StringTable.GetText(-399936348)),
            StringTable.GetText(-399936402),
            p_grp_id,
            p_mod
            );
    }

    /// <summary>
    /// A requesttod of 0 or more is looked up as a scalar query parameter. A negative value, such
    /// as the -1 default, makes option the id instead.
    /// </summary>
    public static int ResolveChartId(int requesttod, string option, ContentKind pchecktyp)
    {
        int tod = -1;
        if (requesttod > -1)
        {
            tod = Convert.ToInt32(
                DatabaseHelper.SqlHelpers.ExecuteScalar(
                (pchecktyp == ContentKind.Chart ? StringTable.GetText(-399819222) : StringTable.GetText(-399819193)),
                StringTable.GetText(-399818910),
                requesttod)
                );
        }
        else
        {
            tod = Convert.ToInt32(option);
        }
        return tod;
    }

    public static void LogChartSelection(int ptopicgrp, ContentKind pacctime)
    {
        DatabaseHelper.QueryRunner.Execute(
            (pacctime == ContentKind.Chart ? StringTable.GetText(-399936373) : StringTable.GetText(-399936348)), 
            StringTable.GetText(-399788865) + ptopicgrp.ToString());
    }
}
