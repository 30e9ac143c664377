/*
 * Shows a message dialog inside the main window. OpenDialog moves this control's grid into the
 * main window's dialog content host, then sets the icon, title, message and button labels and
 * opens the host. Either button hides the overlay grid, closes the host and runs the callback
 * stored by the latest OpenDialog call.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

namespace BrinoNix
{
    /// <summary>
    /// TsDialog.xaml 的交互逻辑
    /// </summary>
    public partial class TsDialog : UserControl
    {
        /// <summary>
        /// These start as empty delegates, but OpenDialog overwrites them with its arguments, which
        /// default to null, so the click handlers test for null before invoking.
        /// </summary>
        public BtnOneCallback btnOneCB = delegate () { };
        public BtnTwoCallback btnTwoCB = delegate () { };

        /// <summary>
        /// Read once at construction, so the main window must already be set; the cast throws if it
        /// is not a MainWindow.
        /// </summary>
        private MainWindow mainWindow = (MainWindow)Application.Current.MainWindow;

        public delegate void BtnOneCallback();
        public delegate void BtnTwoCallback();

        public void Initialize()
        {
            InitializeComponent();
            // Every open reinitializes the control, takes its grid out of the control (an element
            // has one logical parent) and places it into the main window's dialog host content.
            this.Content = null;
            this.mainWindow.dialogContentControl.Content = this.MainGrid;
        }

        public void OpenDialog(int type, string message, string title = "", BtnOneCallback btnOneCallback = null, BtnTwoCallback btnTwoCallback = null, string btnFirstStr = "", string btnSecondStr = "", Boolean hideSecond = true)
        {
            Initialize();
            mainWindow.SecondRightGrid.Visibility = Visibility.Visible;

            this.MessageBlock.Text = message;

            string imgPath = "../Assets/Images/ic_log_{0}.png";
            // Type 0 is success, 1 failure, 2 information and 3 warning; any other value keeps
            // whatever icon and title the elements already show.
            switch (type)
            {
                case 0:
                    TypeImg.Source = new BitmapImage(new Uri(string.Format(imgPath, "success"), UriKind.Relative));
                    this.Title.Text = "Success";
                    break;
                case 1:
                    TypeImg.Source = new BitmapImage(new Uri(string.Format(imgPath, "fail"), UriKind.Relative));
                    this.Title.Text = "Failure";
                    break;
                case 2:
                    TypeImg.Source = new BitmapImage(new Uri(string.Format(imgPath, "info"), UriKind.Relative));
                    this.Title.Text = "Information";
                    break;
                case 3:
                    TypeImg.Source = new BitmapImage(new Uri(string.Format(imgPath, "warning"), UriKind.Relative));
                    this.Title.Text = "Warning";
                    break;
                default:
                    break;
            }

            mainWindow.TsDialogHost.IsOpen = true;
            btnOneCB = btnOneCallback;
            btnTwoCB = btnTwoCallback;
            // Empty labels fall back to the translated "ok" and "cancel" resources; a null label
            // throws here, because Length is read.
            if (btnFirstStr.Length == 0)
                btnFirstStr = Common.GetTranslate("ok");
            if (btnSecondStr.Length == 0)
                btnSecondStr = Common.GetTranslate("cancel");
            this.FirstButton.Content = btnFirstStr;
            this.SecondButton.Content = btnSecondStr;
            // Hidden keeps the second button's layout space, so with the default true only the
            // first button shows and the layout does not shift.
            this.SecondButton.Visibility = hideSecond ? Visibility.Hidden : Visibility.Visible;
        }

        private void FirstButton_Click(object sender, RoutedEventArgs e)
        {
            mainWindow.SecondRightGrid.Visibility = Visibility.Hidden;
            mainWindow.TsDialogHost.IsOpen = false;

            if (btnOneCB != null)
            {
                btnOneCB();
            }
            // Only the first button clears the host content, while the second leaves the grid in
            // place until the next Initialize replaces it.
            mainWindow.dialogContentControl.Content = null;
        }

        private void SecondButton_Click(object sender, RoutedEventArgs e)
        {
            mainWindow.SecondRightGrid.Visibility = Visibility.Hidden;
            mainWindow.TsDialogHost.IsOpen = false;

            if (btnTwoCB != null)
            {
                btnTwoCB();
            }
        }
    }
}
