/*
 * Turns a bark function item into the matching concrete object by testing the input against ten
 * model interfaces in a fixed order and calling the To overload for the first one that matches.
 * The return type is object because the branches produce different classes, and an input that
 * matches none of the interfaces yields null.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5
{
    public static partial class Transform
    {
        public static object To(this IBarkFunctionItemType x)
        {
            var x0 = x;

             // The first matching branch wins, so an item that implements several of these
             // interfaces is converted by the earliest one; reordering the checks changes which
             // conversion runs.
             if (x0 is IConsolidatedFunctionType x1)
            {
                return x1.To();
            }
            else if (x0 is V4p0.IMatrixDiameterType x2)
            {
                return x2.To();
            }
            else if (x0 is IMatrixDistanceDBHType x3)
            {
                return x3.To();
            }
            else if (x0 is V4p0.INonLinearLatitudeType x4)
            {
                return x4.To();
            }
            else if (x0 is V4p0.ILogisticDistanceDiameterType x5)
            {
                return x5.To();
            }
            else if (x0 is ISwedishZaccoType x6)
            {
                return x6.To();
            }
            else if (x0 is IGermanType x7)
            {
                return x7.To();
            }
            else if (x0 is IGermanDistanceType x8)
            {
                return x8.To();
            }
            else if (x0 is ISkogforsk2004ScotsPineType x9)
            {
                return x9.To();
            }
            else if (x0 is ILogisticTypeBarkModelType x10)
            {
                return x10.To();
            }
            else return null;
        }

    }
}
