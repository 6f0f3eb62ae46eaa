using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;


namespace SilviA.Classes
{



	/// <summary>
	/// Detects any change to an object including all sub-objects.
	/// </summary>
	public static class NotifyPropertyChangedHelper
	{

		#region Methods.

		/// <summary>
		/// Setup notify changed for the given object 
		/// so that any changed properties on it 
		/// including any sub-objects will call the changed handler.
		/// </summary>
		/// <param name="component">
		/// Object to setup notify for.
		/// </param>
		/// <param name="changedHandler">
		/// Function to call when a property is changed.
		/// </param>
		public static void SetupPropertyChanged(this INotifyPropertyChanged component, ChangeOccuredHandler changedHandler)
		{
			// Initialise recursive call.
			setupPropertyChanged(new List<Object>(), component, changedHandler);
		}

		/// <summary>
		/// Used to recursivly setup notify changed.
		/// </summary>
		/// <param name="objects">
		/// Already setup objects.
		/// </param>
		/// <param name="component">
		/// Object to be changed.
		/// </param>
		/// <param name="changedHandler">
		/// To call when a property is changed.
		/// </param>
		private static void setupPropertyChanged(IList<Object> objects, INotifyPropertyChanged component, ChangeOccuredHandler changedHandler)
		{
			// Check if this object was already setup. If it was, no need to set it up again.
			if (objects.Contains(component))
			{
				// Abort and let the previous setup do the change detection.
				return;
			}

			// Object is not already setup. Add it to set up objects.
			objects.Add(component);


			// Setup notify on it's own properties... unless it is a collection.
			if (!(component is INotifyCollectionChanged))
			{
				// Collections report through CollectionChanged below instead, so their own
				// PropertyChanged is not hooked. Handlers are never removed, and each public call
				// starts a fresh visited list, so setting up the same graph twice fires the
				// handler twice per change.
				component.PropertyChanged += (sender, args) => changedHandler(sender, args.PropertyName);
			}


			// Check if this object is a collection.
			if (component is IEnumerable<Object>)
			{
				// Yes it is a collection. Check if it notifies about changes to the collection itself 
				// so that it's possible to get notified when items are added and removed.
				var notifyCollection = component as INotifyCollectionChanged;
				if (notifyCollection != null)
				{
					// Collection changes carry an empty property name. Only items present now are
					// hooked; items added later are not set up.
					notifyCollection.CollectionChanged += (sender, args) => changedHandler(sender, "");
				}


				// Iterate all items in the collection and setup notify changed on them.
				foreach (var item in (component as IEnumerable<Object>))
				{
					// Setup notify changes if this item support notify change.
					if (item is INotifyPropertyChanged)
					{
						// The shared visited list stops cycles and shared sub-objects from being
						// hooked more than once.
						setupPropertyChanged(objects, (INotifyPropertyChanged)item, changedHandler);
					}
				}
			}
			else
			{
				// Object is not a collection.
				// Setup notify property on all properties.

				// Get all properties and iterate them.
				foreach (var propertyInfo in component.GetType().GetProperties())
				{
					// Get the value of the property.
					var value = propertyInfo.GetValue(component, null);


					// Check for array...
					if (value is Array)
					{
						// Yes array. Iterate the items in the array.
						foreach (var item in (value as Array))
						{
							// Check for notify changed.
							var notifyObject = item as INotifyPropertyChanged;
							// Only the array's direct items are checked; an array nested inside an
							// array is skipped.
							if (notifyObject != null)
							{
								// Recursive setup changed event.
								setupPropertyChanged(objects, notifyObject, changedHandler);
							}
						}
					}
					else
					{
						// No array.
						// Check for notify.
						var notifyObject = value as INotifyPropertyChanged;
						// Values are read only once, here, so a sub-object assigned to this
						// property later is not hooked. Every public getter runs during setup.
						if (notifyObject != null)
						{
							// Recursive setup changed event.
							setupPropertyChanged(objects, notifyObject, changedHandler);
						}
					}
				}
			}
		}

		#endregion Methods.



		#region Types.

		/// <summary>
		/// To use when setting up notify change and a property changes.
		/// </summary>
		/// <param name="sender">
		/// Object that changed.
		/// </param>
		/// <param name="property">
		/// Name of property that changed.
		/// </param>
		public delegate void ChangeOccuredHandler(object sender, string property);

		#endregion Types.
	}

}
