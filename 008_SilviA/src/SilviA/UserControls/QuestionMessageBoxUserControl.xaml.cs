/*
 * Shows a message with an optional system icon and a row of localized answer buttons, and records
 * which button the user pressed. The public constructors chain down to the private one, which
 * builds the buttons for the chosen set, runs InitializeComponent and then places the buttons. The
 * outer constructors then fill in the message text and the icon. Each click handler stores its
 * answer in a shared field and closes the hosting window, so the caller reads Answer after the
 * window has closed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Imaging;
using SilviA.ViewModel;

namespace SilviA.UserControls
{
    /// <summary>
    /// Box that displays a message, an image (optional) and buttons. The user can choose different answers with buttons.
    /// </summary>
    public partial class QuestionMessageBoxUserControl : UserControl
    {
        /// <summary>
        /// Each value selects a fixed set of buttons, which the private constructor builds in the
        /// order given by the name.
        /// </summary>
        public enum ButtonsEnum
        {
            YesAllYesNoCancel,

            YesNoCancel,

            YesNo,

            Cancel,

            OpenSaveCancel,

            Close
        };

        /// <summary>
        /// One value per kind of button, so every button the constructor can create maps to exactly
        /// one answer.
        /// </summary>
        public enum AnswerEnum
        {
            YesAll,

            Yes,

            No,

            Cancel,

            Open,

            Save,

            Close
        }

        /// <summary>
        /// Stays null until a button is clicked, so closing the window any other way leaves Answer
        /// null.
        /// </summary>
        AnswerEnum? answer = null;

        public AnswerEnum? Answer
        {
            get { return answer; }
        }

        #region constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="QuestionMessageBoxUserControl"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        public QuestionMessageBoxUserControl(string message)
            : this(message, ButtonsEnum.YesNoCancel)
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="QuestionMessageBoxUserControl"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="messageBoxButtons">The message box buttons.</param>
        public QuestionMessageBoxUserControl(string message, ButtonsEnum messageBoxButtons)
            : this(messageBoxButtons)
        {
            // This runs after the chained constructor has called InitializeComponent, which is
            // what makes messageText available here.
            messageText.Text = message;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="QuestionMessageBoxUserControl"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="messageBoxButtons">The message box buttons.</param>
        /// <param name="image">The image.</param>
        public QuestionMessageBoxUserControl(string message, ButtonsEnum messageBoxButtons, MessageBoxImage image)
            : this(message, messageBoxButtons)
        {
            Bitmap img = null;

            // MessageBoxImage has aliases that share values: Information equals Asterisk, Warning
            // equals Exclamation, and Hand and Stop equal Error. Those aliases therefore also get
            // an icon, while None falls to the default and leaves iconImage unset.
            switch (image)
            {
                case MessageBoxImage.Asterisk: img = SystemIcons.Asterisk.ToBitmap(); break;
                case MessageBoxImage.Error: img = SystemIcons.Error.ToBitmap(); break;
                case MessageBoxImage.Exclamation: img = SystemIcons.Exclamation.ToBitmap(); break;
                case MessageBoxImage.Question: img = SystemIcons.Question.ToBitmap(); break; 
                default: img = null; break;
            }

            if (img != null)
            {
                // The text of iconColumn's Width is parsed as an integer and used for both sides,
                // so a width of 32 produces a 32 by 32 image.
                int size = int.Parse(iconColumn.Width.ToString());
                iconImage.Source = System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(
                              img.GetHbitmap(),
                              IntPtr.Zero,
                              Int32Rect.Empty,
                              BitmapSizeOptions.FromWidthAndHeight(size, size));
            }
        }

        /// <summary>
        /// Only this constructor calls InitializeComponent, and every public constructor reaches it
        /// through the chain.
        /// </summary>
        private QuestionMessageBoxUserControl(ButtonsEnum messageBoxButtons)
        {
           var buttons = new List<Button>();

            // There is no default branch, so any value outside ButtonsEnum leaves the panel with
            // no buttons.
            switch (messageBoxButtons)
            {
                case ButtonsEnum.YesAllYesNoCancel:
                    var yesall = new Button();
                    // All labels come from LanguageHandler under the "CommonButtons" source, so
                    // the captions follow the application language.
                    yesall.Content = LanguageHandler.GetLanguageText("CommonButtons", "ButtonYesAll");
                    yesall.Click += new RoutedEventHandler(yesall_Click);
                    yesall.Margin = new Thickness(5, 0, 5, 0);
                    buttons.Add(yesall);
                    CreateYesButton(buttons);
                    CreateNoButton(buttons);
                    CreateCancelButton(buttons);
                    break;

                case ButtonsEnum.YesNoCancel:
                    CreateYesButton(buttons);
                    CreateNoButton(buttons);
                    CreateCancelButton(buttons);
                    break;

                case ButtonsEnum.YesNo:
                    CreateYesButton(buttons);
                    CreateNoButton(buttons);
                    break;

                case ButtonsEnum.Cancel:
                    CreateCancelButton(buttons);
                    break;

                case ButtonsEnum.OpenSaveCancel:
                    var open = new Button();
                    open.Margin = new Thickness(5, 0, 5, 0);
                    open.Content = LanguageHandler.GetLanguageText("CommonButtons", "ButtonOpen");
                    open.Click += new RoutedEventHandler(open_Click);
                    buttons.Add(open);

                    var save = new Button();
                    save.Margin = new Thickness(5, 0, 5, 0);
                    save.Content = LanguageHandler.GetLanguageText("CommonButtons", "ButtonSave");
                    save.Click += new RoutedEventHandler(save_Click);
                    buttons.Add(save);
                    CreateCancelButton(buttons);
                    break;

                case ButtonsEnum.Close:
                    var close = new Button();
                    close.Margin = new Thickness(5, 0, 5, 0);
                    close.Content = LanguageHandler.GetLanguageText("CommonButtons", "ButtonClose");
                    close.Click += new RoutedEventHandler(close_Click);
                    buttons.Add(close);
                    break;
            }

            // The buttons are built before InitializeComponent, but they are only added to
            // buttonPanel once it exists.
            InitializeComponent();
            buttonPanel.HorizontalAlignment = System.Windows.HorizontalAlignment.Right;

            foreach (var button in buttons)
            {
                button.Height = 25;
                button.MinWidth = 50;

                // Docking each button to the left keeps the list order on screen. For YesNoCancel
                // they appear as Yes, No, Cancel, and the right-aligned panel pushes the whole
                // group to the right edge.
                DockPanel.SetDock(button, Dock.Left);
                buttonPanel.Children.Add(button);
            }
        }

        /// <summary>
        /// These helpers share the same margin and append to the caller's list, so the order of the
        /// calls fixes the on-screen order.
        /// </summary>
        private void CreateYesButton(List<Button> buttons)
        {
            var yes = new Button();
            yes.Margin = new Thickness(5, 0, 5, 0);
            yes.Content = LanguageHandler.GetLanguageText("CommonButtons", "ButtonYes");
            yes.Click += new RoutedEventHandler(yes_Click);
            buttons.Add(yes);
        }
        private void CreateNoButton(List<Button> buttons)
        {
            var no = new Button();
            no.Margin = new Thickness(5, 0, 5, 0);
            no.Content = LanguageHandler.GetLanguageText("CommonButtons", "ButtonNo");
            no.Click += new RoutedEventHandler(no_Click);
            buttons.Add(no);
        }
        private void CreateCancelButton(List<Button> buttons)
        {
            var cancel = new Button();
            cancel.Margin = new Thickness(5, 0, 5, 0);
            cancel.Content = LanguageHandler.GetLanguageText("CommonButtons", "ButtonCancel");
            cancel.Click += new RoutedEventHandler(cancel_Click);
            buttons.Add(cancel);
        }
        #endregion
        #region private methods


        private void close_Click(object sender, RoutedEventArgs e)
        {
            // Every handler follows the same pattern: it sets the answer first, then closes the
            // window, so Answer is already set when the owner resumes.
            answer = AnswerEnum.Close;
            this.CloseParentWindow();
        }

        private void save_Click(object sender, RoutedEventArgs e)
        {
            answer = AnswerEnum.Save;
            this.CloseParentWindow();
        }

        private void open_Click(object sender, RoutedEventArgs e)
        {
            answer = AnswerEnum.Open;
            this.CloseParentWindow();
        }

        private void cancel_Click(object sender, RoutedEventArgs e)
        {
            answer = AnswerEnum.Cancel;
            this.CloseParentWindow();
        }

        private void no_Click(object sender, RoutedEventArgs e)
        {
            answer = AnswerEnum.No;
            this.CloseParentWindow();
        }

        private void yes_Click(object sender, RoutedEventArgs e)
        {
            answer = AnswerEnum.Yes;
            this.CloseParentWindow();
        }

        private void yesall_Click(object sender, RoutedEventArgs e)
        {
            answer = AnswerEnum.YesAll;
            this.CloseParentWindow();
        }

        /// <summary>
        /// Closes the parent window.
        /// </summary>
        private void CloseParentWindow()
        {
            // The window is closed only if this control is hosted in a PopupWindow. In any other
            // window, or with no window at all, the answer is recorded but nothing closes.
            var parentWindow = Window.GetWindow(this) as PopupWindow;
            if (parentWindow != null)
            {
                parentWindow.Close();
            }
        }
        #endregion
    }
}
