/*
 * Provides a debounced text search over a collection view. Each text change restarts an 800 ms
 * dispatcher timer, and only when it fires does ApplyFilter install a predicate. The predicate
 * keeps items whose listed string properties contain the typed text. The caller must set View and
 * fill FilterProperties first. Clearing through the icon empties the box and goes through the same
 * path.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using Timer = System.Windows.Threading.DispatcherTimer;

namespace SilviA.UserControls
{
	/// <summary>
	/// Interaction logic for SearchBoxUserControl.xaml
	/// </summary>
	public partial class SearchBoxUserControl : UserControl
	{
		#region Properties

		public ICollectionView View { get; set; }
		public List<PropertyInfo> FilterProperties { get; } = new List<PropertyInfo>();
		private Timer _timer = new Timer();

		#endregion

		public SearchBoxUserControl()
		{
			InitializeComponent();
			_timer.Interval = TimeSpan.FromMilliseconds(800);
			_timer.Tick += _timer_Tick;
		}

		private void SearchTextBox_TextChanged(object sender, TextChangedEventArgs e)
		{
			// Skips changes raised before the named ClearImage element has been connected.
			if (ClearImage != null)
			{
				ClearImage.Visibility = string.IsNullOrEmpty(SearchTextBox.Text) ? Visibility.Hidden : Visibility.Visible;
				// Stop then Start restarts the countdown. Typing "pine" with under 800 ms between
				// keys filters once, 800 ms after the last key.
				_timer.Stop();
				_timer.Start();
			}
		}

		private void ClearTextBoxImage_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			SearchTextBox.Text = string.Empty;
		}

		private void _timer_Tick(object sender, EventArgs e)
		{
			// Stopping makes each tick one-shot until the next text change.
			_timer.Stop();
			ApplyFilter();
		}

		internal void ApplyFilter()
		{
			// With no view or no filter properties the call does nothing, and any earlier filter
			// stays in place.
			if (View != null)
			{
				if (FilterProperties.Count > 0)
				{
					View.Filter = null;
					View.Filter = obj =>
					{
						// Read each time an item is tested, so the predicate always uses the box's
						// current text.
						string searchText = SearchTextBox.Text;
						if (string.IsNullOrEmpty(searchText))
							return true;
						else
						{
							foreach (PropertyInfo prop in FilterProperties)
							{
								// Only string values match, as a case-insensitive substring:
								// "pine" keeps "Scots Pine". A name that found no property (null)
								// matches nothing.
								if (prop?.GetValue(obj, null) is string valueString && valueString.IndexOf(searchText, StringComparison.OrdinalIgnoreCase) > -1)
									return true;
							}
						}
						// Reached when no listed property held matching text.
						return false;
					};
				}
			}
		}
	}
}
