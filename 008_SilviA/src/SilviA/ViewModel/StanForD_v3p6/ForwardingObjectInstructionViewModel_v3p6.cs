using EvdaNix.Schema.StanForD.StanForD2010.V3p6;
using EvdaNix.StanForD;
using Transform = EvdaNix.Schema.StanForD.StanForD2010.Transform;

namespace SilviA.ViewModel.StanForD_v3p6
{
    /// <summary>
    /// The forwarding object instruction view model for a 3.6 instruction. The editing is that of
    /// the 4.1 view model; the instruction is read from and written to 3.6.
    /// </summary>
    public class ForwardingObjectInstructionViewModel_v3p6 : ForwardingObjectInstructionViewModel
    {
        public ForwardingObjectInstructionViewModel_v3p6() : base(App.DialogService)
        {
        }

        /// <summary>
        /// The instruction in 3.6, as it stood when the view model was last initiated.
        /// </summary>
        public ForwardingObjectInstruction_v3p6 ForwardingObjectInstruction_v3p6 { get; private set; }

        public void CreateViewModel(string filename)
        {
            LoadObject(filename);
        }

        public void CreateViewModel(ForwardingObjectInstructionType foi)
        {
            LoadObject(Transform.ToV4p1(foi));
        }

        public void CreateEmptyViewModel()
        {
            NewObject();
        }

        /// <summary>
        /// Takes the instruction as it now stands as unchanged.
        /// </summary>
        public void InitiateViewModel()
        {
            ForwardingObjectInstruction_v3p6 = new ForwardingObjectInstruction_v3p6 { ForwardingObjectInstruction = Transform.ToV3p6(ForwardingObjectInstruction) };
            SetupPropertyHandlers();
        }

        /// <summary>
        /// Puts what the view shows into the instruction and writes it to Filename in 3.6.
        /// </summary>
        public void GetUserControlChanges()
        {
            Save();
            ForwardingObjectInstruction_v3p6 = new ForwardingObjectInstruction_v3p6 { ForwardingObjectInstruction = Transform.ToV3p6(ForwardingObjectInstruction) };
            ForwardingObjectInstruction_v3p6.SaveAs(Filename);
        }
    }
}
