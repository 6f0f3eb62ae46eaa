/*
 * Copies values from the opened StanForD file in aptFile into the handler's bound properties in a
 * single pass. Each value is fetched by group and index through ExternalGetVariable. A null result
 * means the variable is absent, and the property then keeps its current value or gets a fixed
 * default. Text comes from the alphanumeric list and numbers from the numeric list, and only the
 * first entry is taken except for (200,2). Codes for nationality, distribution method,
 * distribution type and deviation type are matched against their lists to pick entries. The change
 * flags are cleared after all properties are set, and only then are species info and the method
 * collection rebuilt.
 */
using App.Threading;
using EvdaNix.StanForD;
using SilviA.Classes;
using System.Linq;

namespace SilviA.ViewModel
{
    public partial class AptFileHandler : EventHandlingHelperClass
    {
        private void LoadFileData()
        {
            // These fixed values are set on every load, whatever the file contains.
            DbhStartValue = 0;
            DbhIncreaseValue = 20;



            FileTypeVar1T2 = Strings.GetString(74575);
            FileTypeVar1T3 = Strings.GetString(104602);
            FileTypeVar1T4 = 0;

            // Each lookup passes group and index, here (2,1). A null return means the file lacks
            // that variable, so every block below checks for null before reading a list.
            var vv = ((StanForDFil)aptFile).ExternalGetVariable(2,1);

            if (vv != null)
            {
                IdentityVar2T1 = vv.AlfaNumeriskVardeLista[0];

            }

            vv = ((StanForDFil)aptFile).ExternalGetVariable(3, 1);

            if (vv != null)
            {
                MachineNoVar3T1 =vv.AlfaNumeriskVardeLista[0];
            }

            vv = ((StanForDFil)aptFile).ExternalGetVariable(3, 2);

            if (vv != null)
            {
                MachineNoVar3T2 = vv.AlfaNumeriskVardeLista[0];
            }

            vv = ((StanForDFil)aptFile).ExternalGetVariable(5, 2);

            if (vv != null)
            {
                Variant5T2 = vv.AlfaNumeriskVardeLista[0];
            }

            vv = ((StanForDFil)aptFile).ExternalGetVariable(5, 3);

            if (vv != null)
            {
                Variant5T3 = vv.AlfaNumeriskVardeLista[0];
                // This runs only when (5,3) is present. It runs after Variant5T2 and Variant5T3
                // are assigned, so it sees both values from this file.
                SelectMatchingMachineName();
            }

            var cvar = ((StanForDFil)aptFile).ExternalGetVariable(6, 1);
            if (cvar != null)
            {

                // The value is read from whichever list holds it (the ISO 3166 number, as Aptfil
                // writes it, or text) and is taken from the combo box's list. An ID not found in the
                // list falls back to "SE". If (6,1) is absent, Nation6T1 is left untouched.
                string countryCode = cvar.AlfaNumeriskVardeLista?[0] ?? NationalityList.GetCountryCode(cvar.NumeriskVardeLista[0]);
                // The match is made by ID against NationalityCollection, so Nation6T1 holds an
                // entry from that collection rather than a new object.
                Nation6T1 = NationalityCollection.FirstOrDefault(e => e.ID.Equals(countryCode));
                if (Nation6T1 == null)
                {
                    Nation6T1 = NationalityCollection.FirstOrDefault(e => e.ID.Equals("SE"));
                }
            }


            // Unlike the other variables, both dates are read without a presence check.
            DateSaved12T4 = ((StanForDFil)aptFile).HamtaSpardatum();
            BuiDate13T4 = aptFile.HamtaSkapatDatum();


            vv = ((StanForDFil)aptFile).ExternalGetVariable(21, 1);
            if (vv != null)
            {
                SiteNo21T1 = vv.AlfaNumeriskVardeLista[0];
            }

            vv = ((StanForDFil)aptFile).ExternalGetVariable(21, 2);
            if (vv != null)
            {
                SiteNo21T2 = vv.AlfaNumeriskVardeLista[0];
            }

            vv = ((StanForDFil)aptFile).ExternalGetVariable(21, 3);
            if (vv != null)
            {
                SiteNo21T3 = vv.AlfaNumeriskVardeLista[0];
            }

            vv = ((StanForDFil)aptFile).ExternalGetVariable(21, 4);
            if (vv != null)
            {
                // (21,4) is applied only when it exists and StanfordVariabelInitierad also reports
                // it as initialised. If either check fails, SiteNo21T4 keeps its previous value.
                if (((StanForDFil)aptFile).StanfordVariabelInitierad(21, 4))
                {
                    SiteNo21T4 = vv.AlfaNumeriskVardeLista[0];
                }
            }

            vv = ((StanForDFil)aptFile).ExternalGetVariable(21, 5);
            if (vv != null)
            {
                // This site value comes from the numeric list, unlike (21,1) to (21,4), which are
                // text.
                SiteNo21T5 = vv.NumeriskVardeLista[0];
            }


            vv = ((StanForDFil)aptFile).ExternalGetVariable(31, 1);

            if (vv != null)
            {
                Org31T1 = vv.AlfaNumeriskVardeLista[0];
            }

            vv = ((StanForDFil)aptFile).ExternalGetVariable(31, 2);

            if (vv != null)
            {
                Org31T2 = vv.AlfaNumeriskVardeLista[0];
            }

            vv = ((StanForDFil)aptFile).ExternalGetVariable(31, 3);

            if (vv != null)
            {
                Org31T3 = vv.AlfaNumeriskVardeLista[0];
            }

            vv = ((StanForDFil)aptFile).ExternalGetVariable(31, 4);

            if (vv != null)
            {
                Org31T4 = vv.AlfaNumeriskVardeLista[0];
            }

            vv = ((StanForDFil)aptFile).ExternalGetVariable(31, 5);

            if (vv != null)
            {
                Org31T5 = vv.AlfaNumeriskVardeLista[0];
            }

            vv = ((StanForDFil)aptFile).ExternalGetVariable(33, 1);

            if (vv != null)
            {
                Vendor33T1 = vv.AlfaNumeriskVardeLista[0];
            }

            vv = ((StanForDFil)aptFile).ExternalGetVariable(33, 2);

            if (vv != null)
            {
                Vendor33T2 = vv.AlfaNumeriskVardeLista[0];
            }

            vv = ((StanForDFil)aptFile).ExternalGetVariable(33, 3);

            if (vv != null)
            {
                Vendor33T3 = vv.AlfaNumeriskVardeLista[0];
            }

            vv = ((StanForDFil)aptFile).ExternalGetVariable(33, 4);

            if (vv != null)
            {
                Vendor33T4 = vv.AlfaNumeriskVardeLista[0];
            }

            vv = ((StanForDFil)aptFile).ExternalGetVariable(33, 5);

            if (vv != null)
            {
                Vendor33T5 = vv.AlfaNumeriskVardeLista[0];
            }

            vv = ((StanForDFil)aptFile).ExternalGetVariable(33, 6);

            if (vv != null)
            {
                Vendor33T6 = vv.AlfaNumeriskVardeLista[0];
            }


            // Only index 1 of group 32 is read.
            vv = ((StanForDFil)aptFile).ExternalGetVariable(32, 1);

            if (vv != null)
            {
                Buyer32T1 = vv.AlfaNumeriskVardeLista[0];
            }



            // Group 34 is read from index 2, so no value is taken from (34,1).
            vv = ((StanForDFil)aptFile).ExternalGetVariable(34, 2);

            if (vv != null)
            {
                SubCon34T2 = vv.AlfaNumeriskVardeLista[0];
            }

            vv = ((StanForDFil)aptFile).ExternalGetVariable(34, 3);

            if (vv != null)
            {
                SubCon34T3 = vv.AlfaNumeriskVardeLista[0];
            }

            vv = ((StanForDFil)aptFile).ExternalGetVariable(34, 4);

            if (vv != null)
            {
                SubCon34T4 = vv.AlfaNumeriskVardeLista[0];
            }

            vv = ((StanForDFil)aptFile).ExternalGetVariable(34, 5);

            if (vv != null)
            {
                SubCon34T5 = vv.AlfaNumeriskVardeLista[0];
            }

            vv = ((StanForDFil)aptFile).ExternalGetVariable(34, 6);

            if (vv != null)
            {
                SubCon34T6 = vv.AlfaNumeriskVardeLista[0];
            }

            vv = ((StanForDFil)aptFile).ExternalGetVariable(35, 1);

            if (vv != null)
            {
                ContractNo35T1 = vv.AlfaNumeriskVardeLista[0];
            }

            vv = ((StanForDFil)aptFile).ExternalGetVariable(35, 2);

            if (vv != null)
            {
                ContractNo35T2 = vv.AlfaNumeriskVardeLista[0];
            }


            vv = ((StanForDFil)aptFile).ExternalGetVariable(50, 1);

            if (vv != null)
            {
                Modified50T1 = vv.AlfaNumeriskVardeLista[0];
            }

            vv = ((StanForDFil)aptFile).ExternalGetVariable(101, 1);

            if (vv != null)
            {
                LngthForCalc101T1 = vv.NumeriskVardeLista[0];
            }

            vv = ((StanForDFil)aptFile).ExternalGetVariable(102, 1);

            if (vv != null)
            {
                MeasLgnth102T1 = vv.NumeriskVardeLista[0];
            }


            vv = ((StanForDFil)aptFile).ExternalGetVariable(103, 1);

            if (vv != null)
            {
                EstimatedUpperLimit = vv.NumeriskVardeLista[0];
            }
            vv = ((StanForDFil)aptFile).ExternalGetVariable(104, 1);

            if (vv != null)
            {
                EstimatedLowerLimit = vv.NumeriskVardeLista[0];
            }
            vv = ((StanForDFil)aptFile).ExternalGetVariable(105, 1);

            if (vv != null)
            {
                // The first number selects the mode. A value of 1 gives decreasing and 2 gives
                // specifying, and any other value leaves both flags false.
                DecreasingGrade = vv.NumeriskVardeLista[0] == 1;
                SpecifyingGrade = vv.NumeriskVardeLista[0] == 2;
            }
            else
            {
                // When (105,1) is absent, decreasing is the default, so exactly one flag is set.
                DecreasingGrade = true;
                SpecifyingGrade = false;

            }

            vv = ((StanForDFil)aptFile).ExternalGetVariable(113, 4);

            if (vv != null)
            {
                Latitude113T4 = vv.NumeriskVardeLista[0];
                // The presentation value is the stored number divided by 100000. For example,
                // 6000000 becomes 60, which is why the defaults below are set as a matching pair.
                LatitudePresentation = vv.NumeriskVardeLista[0] / 100000;

            }
            else
            {
                Latitude113T4 = 6000000;
                LatitudePresentation = 60;
            }


            var avar198 = ((StanForDFil)aptFile).ExternalGetVariable(198, 1);
            if (avar198 != null)
            {
                // Aptfil writes the method as a number; text is read as well.
                AppMethodVar198T1 = DistributionMethodList.FirstOrDefault(s => s.ID.ToString() == (avar198.AlfaNumeriskVardeLista?[0] ?? avar198.NumeriskVardeLista[0].ToString()));
            }
            else
            {
                // An absent (198,1) selects the first method in the list. A present code with no
                // matching ID leaves the property null, because FirstOrDefault is used.
                AppMethodVar198T1 = DistributionMethodList[0];
            }


            vv = ((StanForDFil)aptFile).ExternalGetVariable(200, 2);

            if (vv != null)
            {

                // Text takes precedence. The numeric list is used only when there is no
                // alphanumeric list.
                if (vv.AlfaNumeriskVardeLista != null)
                {
                    OptnlTxt200T2 = vv.AlfaNumeriskVardeLista[0];
                }
                else if (vv.NumeriskVardeLista != null)
                {
                    // Each number is appended with += after the separator string, so the text
                    // builds on whatever OptnlTxt200T2 already holds. For example, numbers 3 and 7
                    // add separator+"3"+separator+"7".
                    foreach (var da in vv.NumeriskVardeLista)
                    {

                        OptnlTxt200T2 += Strings.GetString(100884) + da.ToString();
                    }

                }


            }

            var fvar147 = ((StanForDFil)aptFile).ExternalGetVariable(147, 1);

            if (fvar147 != null)
            {

                // The setting is on only when the list exists, has an entry, and its first entry
                // is nonzero. A present variable with an empty list turns it off, and an absent
                // one leaves it unchanged.
                AutoGradeSetting = fvar147.NumeriskVardeLista != null && fvar147.NumeriskVardeLista.Any()
                && fvar147.NumeriskVardeLista[0] != 0;


            }


            var tvar = ((StanForDFil)aptFile).ExternalGetVariable(149, 1);

            if (tvar != null)
            {
                FuncMode149T1 = tvar.NumeriskVardeLista[0];
            }
            else
            {
                // When (149,1) is absent, the mode defaults to 1.
                FuncMode149T1 = 1;
            }

            // The entry with ID 11 is preselected when the list has one, and otherwise the first
            // entry. This does not depend on the file.
            if (DistributionTypeList.FirstOrDefault(d => d.ID.Equals(11)) != null)
            {
                SelectedDistribution = DistributionTypeList.First(t => t.ID.Equals(11));


            }
            else
            {
                SelectedDistribution = DistributionTypeList[0];
            }

            // The same rule applies here with ID 3, falling back to the first entry.
            if (DistributionAllowedDeviationTypeList.FirstOrDefault(d => d.ID.Equals(3)) != null)
            {
                SelectedDistributionDeviationType = DistributionAllowedDeviationTypeList.First(t => t.ID.Equals(3));


            }
            else
            {
                SelectedDistributionDeviationType = DistributionAllowedDeviationTypeList[0];
            }

            // The flag is cleared after every property above has been assigned, so loading the
            // file does not count as an edit.
            HasChanges = false;


            // Each product's flag is reset as well, which covers every species in SpeciesInfoList
            // at this point.
            foreach (var spec in SpeciesInfoList)
            {
                foreach (var prod in spec.Products)
                {
                    prod.HasChanges = false;
                }
            }


            // These two calls run after the flags are cleared and after AppMethodVar198T1 and the
            // other properties have been set from the file.
            LoadSpeciesInfo();
            UpdateAppMethodCollection();
        }

    }
}
