/*
 * Flattens a product's length-by-diameter matrix into parallel integer lists, and checks that
 * identity text, species codes and product matrix rows are present before work goes on.
 * CollectMatrixValues is static and only appends to lists the caller passes in, so the caller owns
 * them and any earlier content stays in front. Validate refills the shared Errors list on each
 * call and reports every problem in one localized message box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using static App.Threading.Strings;

namespace SilviA.ViewModel
{
    public partial class AptFileHandler : Classes.EventHandlingHelperClass
    {
        /// <summary>
        /// Per-cell lists are filled row by row, length class i then diameter class j, so cell (i,
        /// j) lands at i * NoDiameterClasses + j; with 3 length and 4 diameter classes that is 12
        /// entries, cell (1, 2) at index 6.
        /// </summary>
        static void CollectMatrixValues(List<int> classLowerLimit, List<int> classUpperLimit, List<int> lengthClassLowerLimit,
                        List<int> diameterClassLimitations, List<int> diameterClassUpperLimit, List<int> lengthClassUpperLimit,
                        List<int> diameterClassColorCodes, List<int> diameterClassPrices, List<int> diameterClassDistributions, ProductInfo productInfo)
        {
            for (int i = 0; i < productInfo.NoLengthClasses; i++)
            {
                // Length classes
                lengthClassUpperLimit.Add(productInfo.GetUpperLengthClassLimit(i));
                lengthClassLowerLimit.Add(productInfo.GetLowerLengthClassLimit(i));

                // Long timber class limits
                LongTimberLimit ltl = productInfo.GetClassLimit(i);
                // A length class with no long-timber limit gets 0 and 0, so both class limit lists
                // keep one entry per length class.
                if (ltl != null)
                {
                    classLowerLimit.Add(ltl.LowerLimit);
                    classUpperLimit.Add(ltl.UpperLimit);
                }
                else
                {
                    classLowerLimit.Add(0);
                    classUpperLimit.Add(0);
                }

                // Diameter classes
                for (int j = 0; j < productInfo.NoDiameterClasses; j++)
                {
                    var curCell = productInfo.GetCellValueInfo(i, j);

                    diameterClassColorCodes.Add(curCell.GetColorCode());
                    diameterClassPrices.Add(curCell.Price);
                    diameterClassDistributions.Add(curCell.Distribution);
                    // A positive limitation wins over a negative bucking criterion; limitation 0
                    // with criterion -2 stores -2, and both zero stores 0.
                    if (curCell.Limitation > 0)
                        diameterClassLimitations.Add(curCell.Limitation);
                    else if (curCell.BuckingCriteria < 0)
                        diameterClassLimitations.Add(curCell.BuckingCriteria);
                    else
                        diameterClassLimitations.Add(0);
                }
            }

            for (int i = 0; i < productInfo.NoDiameterClasses; i++)
                diameterClassUpperLimit.Add(productInfo.GetUpperDiameterClassLimit(i));

            // Each upper-limit list ends with the product maximum, so the length list holds
            // NoLengthClasses + 1 entries and the diameter list NoDiameterClasses + 1.
            lengthClassUpperLimit.Add(productInfo.MaxLength);
            diameterClassUpperLimit.Add(productInfo.MaxDiameter);
        }

        private bool Validate()
        {
            if (Errors == null)
            {
                Errors = new List<string>();
            }

            // Clearing drops errors from earlier runs, so only the current state is reported.
            Errors.Clear();

            if (IdentityVar2T1 == null || IdentityVar2T1.Trim() == "")
                Errors.Add(LanguageHandler.GetLanguageText(GetString(15538), GetString(105019)));


            foreach (SpeciesInfo speciesInfo in SpeciesInfoList)
            {
                if (speciesInfo.SpeciesCode.Trim() == "")
                    Errors.Add(LanguageHandler.GetLanguageText(GetString(15538), GetString(105052)) + speciesInfo.SpeciesName + GetString(36919));

                foreach (ProductInfo productInfo in speciesInfo.Products)
                {
                    // A product without matrix rows counts as an error.
                    if (productInfo.MatrixValueRowCollection.Count == 0)
                        Errors.Add(LanguageHandler.GetLanguageText(GetString(15538), GetString(105093)) + productInfo.ProductName + GetString(36919));
                }
            }

            // All errors appear as bullet lines under one heading, and the method returns false
            // whatever button is pressed.
            if (Errors.Count > 0)
            {
                string aggr = LanguageHandler.GetLanguageText(GetString(15538), GetString(105136)) + Environment.NewLine;
                aggr = Errors.Aggregate(aggr, (current, s) => current + ("- " + s + Environment.NewLine));
                MessageBoxResult result = MessageBox.Show(aggr);
                return false;
            }

            return true;
        }
    }
}
