/*
 * Holds size limits and species codes for the virtual stem calculation and maps free-text species
 * names onto SE1_ group ids. GetSpecieGroupUserIdForString turns a name into a group id, and
 * GetSpecieIdForSpecieGroupUserId turns a group id into a numeric id. Only SE1_Tall and SE1_Gran
 * get real ids, 1 and 2, which are the two cases SpeciesDto's constructor gives their own form
 * quote.
 */
using EvdaNix.StanForD.Shared;
using System;

namespace EvdaNix.SilviCalc.VirtualCalc;

internal static class Constants
{
    public const int C_SPECIES_MAX = 5;

    /// <summary>
    /// Publishes the private C_NUMBER_OF_DBH (30); a const may refer to one declared further down.
    /// </summary>
    public const int C_DBH_ARRAT = C_NUMBER_OF_DBH;

    public const int C_MAX_STAMTYP = 30;
    public const int C_MAX_STAMKVAL = 15;
    public const int C_MAX_FORCEDCUTS = 5;
    public const int MAXSTAMTYP = 20;
    public const int MAXSTAMKVAL = 15;

    public const int C_StumpAbsolute = 1;
    public const int C_StumpRelative = 2;

    private const int C_NUMBER_OF_DBH = 30;
    private const int C_SPECIES_COUNT = 12;

    public const int C_NOT_EXIST = -1;
    public const int C_SPECIES_PINE = 0;
    public const int C_SPECIES_SPRUCE = 1;


    internal static int GetSpecieIdForSpecieGroupUserId(string specieGroupUserId)
    {
        switch (specieGroupUserId)
        {
            case "SE1_Tall": return 1;
            case "SE1_Gran": return 2;
            // Every other id, null included, falls to 9999.
            default: return 9999;
        }
    }


    internal static bool GetSpecieGroupUserIdForString(string s, out string specieGroupUserId)
    {
        // Lower-casing with the current culture lets one set of checks match any capitalisation; a
        // null s throws NullReferenceException.
        var ss = s.ToLower();
        specieGroupUserId = "";

        // A string with "trslg" but neither "trslg1" nor "trslg2" is not rejected here; it falls
        // through to the name checks below.
        if (ss.Contains("trslg"))
        {

            if (ss.Contains("trslg1"))
            {
                specieGroupUserId = "SE1_Tall";
                return true;
            }

            if (ss.Contains("trslg2"))
            {
                specieGroupUserId = "SE1_Gran";
                return true;
            }
        }


        // The first match wins, so order matters: "tall" is tested before "al", since "Tall" also
        // contains "al" and would otherwise give SE1_Al.
        if (ss.Contains("gran"))
        {
            specieGroupUserId = "SE1_Gran";
            return true;
        }

        if (ss.Contains("tall"))
        {
            specieGroupUserId = "SE1_Tall";
            return true;
        }

        if (ss.Contains("al"))
        {
            specieGroupUserId = "SE1_Al";
            return true;
        }

        if (ss.Contains("bjork") || ss.Contains("björk"))
        {
            specieGroupUserId = "SE1_Bjork";
            return true;
        }

        if (ss.Contains("bok"))
        {
            specieGroupUserId = "SE1_Bok";
            return true;
        }

        if (ss.Contains("contorta"))
        {
            specieGroupUserId = "SE1_Contorta";
            return true;
        }

        if (ss.Contains("ek"))
        {
            specieGroupUserId = "SE1_Ek";
            return true;
        }

        if (ss.Contains("lark"))
        {
            specieGroupUserId = "SE1_Lark";
            return true;
        }

        if (ss.Contains("barr"))
        {
            specieGroupUserId = "SE1_OvrBarr";
            return true;
        }

        if (ss.Contains("asp"))
        {
            specieGroupUserId = "SE1_Asp";
            return true;
        }

        if (ss.Contains("lov") || ss.Contains("löv"))
        {
            specieGroupUserId = "SE1_OvrLov";
            return true;
        }

        if (ss.Contains("ovrig") || ss.Contains("övrig"))
        {
            specieGroupUserId = "SE1_OvrLov";
            return true;
        }

        // No match returns false and leaves the out value empty.
        return false;
    }
}
