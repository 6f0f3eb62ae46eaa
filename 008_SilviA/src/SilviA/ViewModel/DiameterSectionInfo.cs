/*
 * Holds one diameter section's name, code, minimum diameter, minimum length and in-use value as
 * properties. Each setter hands its backing field, the new value and the property's name to
 * SetProperty from EventHandlingHelperClass, and discards the result.
 */
using SilviA.Classes;

namespace SilviA.ViewModel
{
	public class DiameterSectionInfo : EventHandlingHelperClass
	{
		#region constructor

		public DiameterSectionInfo()
		{ }
		#endregion

		#region Property data members


		string _DiameterSectionName531T1;
		public string DiameterSectionName531T1
		{
			get { return _DiameterSectionName531T1; }
			// The name string passed to SetProperty must match the property name exactly, so
			// renaming a property means changing this string too.
			set { var foo = SetProperty(ref this._DiameterSectionName531T1, value, "DiameterSectionName531T1"); }
		}

		string _DiameterSectionCode531T2;
		public string DiameterSectionCode531T2
		{
			get { return _DiameterSectionCode531T2; }
			set { var foo = SetProperty(ref this._DiameterSectionCode531T2, value, "DiameterSectionCode531T2"); }
		}

		int _MinimumDiameter531T3;
		public int MinimumDiameter531T3
		{
			get { return _MinimumDiameter531T3; }
			set { var foo = SetProperty(ref this._MinimumDiameter531T3, value, "MinimumDiameter531T3"); }
		}

		int _MinimumLength531T4;
		public int MinimumLength531T4
		{
			get { return _MinimumLength531T4; }
			set { var foo = SetProperty(ref this._MinimumLength531T4, value, "MinimumLength531T4"); }
		}

		/// <summary>
		/// Stored as an int rather than a bool, and the shown code sets no limit on its values.
		/// </summary>
		int _InUse531T5;
		public int InUse531T5
		{
			get { return _InUse531T5; }
			set { var foo = SetProperty(ref this._InUse531T5, value, "InUse531T5"); }
		}


		#endregion

	}
}
