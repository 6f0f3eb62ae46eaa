using EvdaNix.Schema.StanForD.StanForD2010.V3p6;
using Transform = EvdaNix.Schema.StanForD.StanForD2010.Transform;

namespace SilviA.UserControls.StanForD_v3p6
{
    /// <summary>
    /// The export of a 3.6 object instruction: the export view, given the instruction in 4.1.
    /// </summary>
    public class OinExportUserControl : ExportOinUserControl
    {
        public OinExportUserControl(ObjectInstructionType objectInstruction)
            : base(Transform.ToV4p1(objectInstruction))
        {
        }
    }
}
