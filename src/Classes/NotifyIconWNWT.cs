using System;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using NetworkTrayTool.Classes.Interfaces;
using NetworkTrayTool.Language;
using NetworkTrayTool.Style.Defaults;

namespace NetworkTrayTool.Classes
{
    public partial class NotifyIconWNWT
    {
        #region Definition
        /// <summary>
        /// The NotifyIcon displayed within the Notification Area
        /// </summary>
        private NotifyIcon _trayicon;

        /// <summary>
        /// THE Instance of the MainForm (must be main because of the LocationChanged Event)
        /// </summary>
        public static frmMain _MainFormInstance;

        /// <summary>
        /// The ContextMenuStrip of the tray icon
        /// </summary>
        private ContextMenuStrip contextMenuStrip1;
        #endregion

        #region Constructor
        /// <summary>
        /// create the NotifyIcon Object
        /// </summary>
        public NotifyIconWNWT()
        {
            InitializeComponent();
            _trayicon.Icon = Properties.Resources.NTT;
            StaticNotifyIcon = this;
            MainForm = null;
            // The handler is subscribed before the first list update below, so the initial
            // enumeration already reaches it.
            NetworkEnumerator.NetworkInterfaceChanged += delegate(object sender, NetworkInterfaceHasChangedArgs e)
            {
                ReloadNetworkInterfaces();
                if (e.Device != null)
                {
                    ConnectionInstance.Connection_NotifyWindows(e.Device.InterfaceIndex.ToString(), "TrayText");
                    // The removable-action check runs only when that static instance exists and
                    // reports itself connected.
                    if (frmWMI.StaticwmiClassRemovableAction != null && frmWMI.StaticwmiClassRemovableAction.isConnected() && e.failure == false)
                    {
                        frmWMI.StaticwmiClassRemovableAction.CheckEvent(_trayicon.Icon, e.Device.InterfaceName.ToString(), e.Device.State.ToString());
                    }
                    // A balloon appears only for a real change with a non-empty summary, no
                    // failure, and notifications not hidden in the settings.
                    if (e.Device != null && e.Device.SummaryString != "" && e.failure == false && !Properties.Settings.Default.HideNotifications && e.changed)
                    {
                        _trayicon.ShowBalloonTip(10, e.Device.InterfaceName.ToString(), e.Device.SummaryString, ToolTipIcon.Info);
                    }
                }
            };
            // Runs after the subscription above so the handler sees the initial state.
            NetworkEnumerator.UpdateNetworkInterfaceList();
            this.setDefaultToolTip();
        }
        #endregion

        #region Intern
        private void setDefaultToolTip()
        {
            if (StaticConnection != null)
            {
                // The tray tooltip is built from the interface name, state and IP on separate
                // lines. NotifyIcon rejects text longer than 63 characters, so a longer text is
                // cut there.
                string text = StaticConnection.InterfaceName.ToString() + "\n" + AppText.GetValueFromKey("Status") + ": " + StaticConnection.State.ToString() + "\n" + AppText.GetValueFromKey("IP") + ": " + StaticConnection.IP;
                _trayicon.Text = text.Length > 63 ? text.Substring(0, 63) : text;
            }
            else
            {
                _trayicon.Text = AppText.GetValueFromKey("NoDevice");
            }
        }
        private void My_TrayIcon_DoubleClick(object sender, MouseEventArgs e)
        {
            // Only the left button opens the window; the right one opens the context menu.
            if (e.Button == MouseButtons.Left)
                StartProgram();
        }

        /// <summary>
        /// Starts the program for the first time or show it again if its closed
        /// </summary>
        private void StartProgram()
        {
            // Holding Control while clicking opens the context menu instead of the main window.
            if (Form.ModifierKeys == Keys.Control)
            {
                ShowContextMenu();
                return;
            }
            // The main form is created lazily on the first click and reused afterwards; if
            // construction throws, the error is logged and MainForm stays null so the next click
            // tries again.
            if (MainForm == null)
            {
                try
                {
                    MainForm = new frmMain();
                    // The static copy lets other classes reach the same form instance.
                    _MainFormInstance = MainForm;
                    ShowFormAtTray();
                    MainForm.Show();
                }
                catch (Exception Exp)
                {
                    Log.WriteLog(Exp.ToString());
                }
            }
            else
            {
                ShowFormAtTray();
                if (!MainForm.Visible)
                {
                    MainForm.Show();
                }
            }
        }

        private void ShowContextMenu()
        {
            contextMenuStrip1.Show(System.Windows.Forms.Control.MousePosition);
        }
        private void InitializeComponent()
        {
            this._trayicon = new System.Windows.Forms.NotifyIcon();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip();
            this._trayicon.ContextMenuStrip = this.contextMenuStrip1;
            this._trayicon.Icon = global::NetworkTrayTool.Properties.Resources.NTT;
            this._trayicon.Visible = true;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "MyContextMenuStrip";
            this.contextMenuStrip1.Size = new System.Drawing.Size(228, 158);
            this._trayicon.MouseClick += new System.Windows.Forms.MouseEventHandler(My_TrayIcon_DoubleClick);
        }

        #endregion

        #region Extern

        /// <summary>
        /// Restore the window to normal size and focus it
        /// </summary>
        private void ShowFormAtTray()
        {
            MainForm.WindowState = FormWindowState.Normal;
            MainForm.Focus();
        }

        /// <summary>
        /// Hide the window
        /// </summary>
        private void CloseFormAtTray()
        {
            MainForm.Hide();
        }

        /// <summary>
        /// Set the new tool tip on the trayicon
        /// </summary>
        /// <param name="str">the new text (max. 64 chars)</param>
        /// <returns>nothing/void</returns>
        public void ModifyToolTip(string str)
        {
            // NotifyIcon limits this text to 63 characters and throws on anything longer.
            _trayicon.Text = str;
        }

        /// <summary>
        /// Set the new icon as tray icon
        /// </summary>
        /// <param name="icon">the new Icon as System.Drawing.Icon</param>
        /// <returns>nothing/void</returns>
        public void ModifyIcon(System.Drawing.Icon icon)
        {
            _trayicon.Icon = icon;
        }

        /// <summary>
        /// Show and set the ballon tip
        /// </summary>
        /// <param name="title">the title/header of the tip</param>
        /// <param name="Text">the text shown unter the header</param>
        /// <param name="Icon">the Icon of the ballon tip</param>
        /// <returns>nothing/void</returns>
        public void ShowBallonToolTip(string title, string Text, ToolTipIcon Icon)
        {
            _trayicon.ShowBalloonTip(10, title, Text, Icon);
        }
        #endregion

    }
}
