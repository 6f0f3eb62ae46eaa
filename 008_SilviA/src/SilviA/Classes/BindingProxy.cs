/*
 * Holds any object in the Data dependency property of a Freezable, so a value bound to it travels
 * with the proxy wherever it is referenced.
 */
using System.Windows;


namespace SilviA.Classes
{

	public class BindingProxy : Freezable
	{
		/// Constructors...

		#region Constructors.

		public BindingProxy()
		{
		}

		#endregion Constructors.



		///Public...

		#region Members.

		#region DataProperty.

		public static readonly DependencyProperty DataProperty =
			DependencyProperty.Register("Data", typeof(object), typeof(BindingProxy), new UIPropertyMetadata(null));

		protected override Freezable CreateInstanceCore()
		{
			// Freezable builds its copies of the proxy from this new, empty instance.
			return new BindingProxy();
		}

		public object Data
		{
			get { return GetValue(DataProperty); }
			set { SetValue(DataProperty, value); }
		}

		#endregion DataProperty.

		#endregion Members.

	}

}
