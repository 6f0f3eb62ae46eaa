// Stand-in for Prism's dialog service, namespace Prism.Services.Dialogs, written for SilviA. It
// covers only what SilviA calls. Views are registered by name on a DialogService (Register); a
// registration can also give the view model, for views that do not make their own. ShowDialog
// shows the view registered under the name in a modal window: its IDialogAware view model gets
// OnDialogOpened(parameters), closes the window through RequestClose, may refuse to close through
// CanCloseDialog, gets OnDialogClosed, and the callback gets the IDialogResult.
using System;
using System.Collections.Generic;
using System.Windows;

namespace Prism.Services.Dialogs
{
    public enum ButtonResult
    {
        None = 0,
        OK = 1,
        Cancel = 2,
    }

    public interface IDialogParameters
    {
        bool ContainsKey(string key);

        T GetValue<T>(string key);
    }

    public class DialogParameters : IDialogParameters
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public void Add(string key, object value)
        {
            values.Add(key, value);
        }

        public bool ContainsKey(string key)
        {
            return values.ContainsKey(key);
        }

        /// <summary>The value under the key, or the default of T when there is none.</summary>
        public T GetValue<T>(string key)
        {
            return values.TryGetValue(key, out object value) && value is T typed ? typed : default(T);
        }
    }

    public interface IDialogResult
    {
        IDialogParameters Parameters { get; }

        ButtonResult Result { get; }
    }

    public class DialogResult : IDialogResult
    {
        public DialogResult(ButtonResult result)
        {
            Result = result;
        }

        public DialogResult(ButtonResult result, IDialogParameters parameters)
        {
            Result = result;
            Parameters = parameters;
        }

        public IDialogParameters Parameters { get; } = new DialogParameters();

        public ButtonResult Result { get; }
    }

    /// <summary>The view model of a dialog view.</summary>
    public interface IDialogAware
    {
        string Title { get; }

        event Action<IDialogResult> RequestClose;

        bool CanCloseDialog();

        void OnDialogClosed();

        void OnDialogOpened(IDialogParameters parameters);
    }

    public interface IDialogService
    {
        void ShowDialog(string name, IDialogParameters parameters, Action<IDialogResult> callback);
    }

    public class DialogService : IDialogService
    {
        private readonly Dictionary<string, Func<FrameworkElement>> views = new Dictionary<string, Func<FrameworkElement>>();

        /// <summary>
        /// Registers TView under the name. ShowDialog makes a new TView each time; when
        /// createViewModel is given, its result becomes the view's DataContext.
        /// </summary>
        public void Register<TView>(string name, Func<object> createViewModel = null) where TView : FrameworkElement, new()
        {
            views[name] = () =>
            {
                var view = new TView();
                if (createViewModel != null)
                {
                    view.DataContext = createViewModel();
                }
                return view;
            };
        }

        public void ShowDialog(string name, IDialogParameters parameters, Action<IDialogResult> callback)
        {
            FrameworkElement view = views[name]();
            var dialogAware = view.DataContext as IDialogAware;
            var window = new Window
            {
                Content = view,
                Title = dialogAware?.Title,
                SizeToContent = SizeToContent.WidthAndHeight,
                ShowInTaskbar = false,
                WindowStartupLocation = WindowStartupLocation.CenterOwner,
            };
            Window owner = Application.Current?.MainWindow;
            if (owner != null && owner.IsLoaded)
            {
                window.Owner = owner;
            }

            IDialogResult result = null;
            Action<IDialogResult> requestClose = dialogResult =>
            {
                result = dialogResult;
                window.Close();
            };
            if (dialogAware != null)
            {
                dialogAware.RequestClose += requestClose;
                window.Closing += (sender, e) => e.Cancel = !dialogAware.CanCloseDialog();
                window.Closed += (sender, e) =>
                {
                    dialogAware.RequestClose -= requestClose;
                    dialogAware.OnDialogClosed();
                };
                dialogAware.OnDialogOpened(parameters ?? new DialogParameters());
            }

            window.ShowDialog();
            callback?.Invoke(result ?? new DialogResult(ButtonResult.None));
        }
    }
}
