/*
 * Main window of a desktop utility. A left column of menu buttons swaps one page at a time into
 * the central panel, and a bell in the top bar changes when a page raises its notification event.
 * Most click handlers build a page, highlight their button through ActivateButton, clear
 * panelMain, store a tab key in currentselectedTab and add the page. Hover handlers recolor a
 * button for a moment; on leave they call SetSelectedColor with that key to restore the highlight,
 * so each stored key must match a case in its switch. Clicking the bell shows the logged
 * notification text and resets the icon, and every window move is copied into CommonUtility's
 * screen coordinates.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SolsaRen.Properties;
using SolsaRen.UserControls;
using DorlaLin;
using CYVAROUtility;
using CYVAROBusinessLayer;
using VelleLin;
using System.Diagnostics;

namespace SolsaRen
{
    public partial class HomePage : Form
    {
        /// <summary>
        /// currentButton is the last button painted by ActivateButton. currentselectedTab is the
        /// key SetSelectedColor uses to restore the highlight after hover.
        /// </summary>
        Button currentButton;
        Random random;
        int tempIndex;
        Form activeForm;
        string currentselectedTab;

        public HomePage()
        {
            InitializeComponent();
            random = new Random();
            // Reading Handle forces the window handle to be created here, so Screen.FromHandle can
            // find the monitor the form is on. Maximizing then fills that monitor's working area
            // and leaves the taskbar uncovered.
            this.MaximizedBounds = Screen.FromHandle(this.Handle).WorkingArea;

        }
        private Color SelectThemeColor()
        {
            // Random.Next(Count) returns an index from 0 to Count - 1. ColorList must hold at
            // least one entry, because Next(0) returns 0 and there is no element at index 0. The
            // chosen string is parsed as an HTML color such as "#3CB371".
            int index = random.Next(ThemeColor.ColorList.Count);
            string color = ThemeColor.ColorList[index];
            return ColorTranslator.FromHtml(color);
        }
        private void ActivateButton(object btnSender)
        {
            // A null sender is ignored. Clicking the button that is already current does nothing,
            // so its color is not repainted.
            if (btnSender != null)
            {
                if (currentButton != (Button)btnSender)
                {
                    // Every Button in the left panel is reset to the base color (6, 26, 35) before
                    // the new one is painted. For example, going from Scan to Browser clears Scan
                    // and then paints Browser (60, 179, 113). The same color is stored in
                    // ThemeColor.PrimaryColor.
                    DisableButton();
                    Color color = Color.FromArgb(60, 179, 113);
                    currentButton = (Button)btnSender;
                    currentButton.BackColor = color;
                    ThemeColor.PrimaryColor = color;
                }
            }
        }
        private void DisableButton()
        {
            foreach (Control previousBtn in panelLeft.Controls)
            {
                // The check is an exact type comparison, so a control derived from Button would
                // not be reset.
                if (previousBtn.GetType() == typeof(Button))
                {
                    previousBtn.BackColor = Color.FromArgb(6, 26, 35);
                }
            }
        }

        private void HomePage_Load(object sender, EventArgs e)
        {
           
                // The dashboard is built and shown without ActivateButton, so currentButton stays
                // null. The first click on Overview therefore still counts as a change and
                // repaints it.
                ucPerformanceDashboard perfDash = new ucPerformanceDashboard();
                panelTop.Visible = true;
                // panelMain shows one page at a time. Each menu handler disposes the page it shows
                // before adding a newly created one.
                CommonUtility.ClearAndDispose(panelMain);
                perfDash.Dock = DockStyle.Fill;
                panelMain.Controls.Add(perfDash);
                // This shade (29, 131, 72) is the one SetSelectedColor uses. A click through
                // ActivateButton paints (60, 179, 113) instead.
                btnOverview.BackColor = Color.FromArgb(29, 131, 72);
                currentselectedTab = "btnOverview";

      
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {

        }

        private void panelTop_Paint(object sender, PaintEventArgs e)
        {

        }
        
        private void btnJunkFiles_Click(object sender, EventArgs e)
        {
            
                ucScanComputer ucScan = new ucScanComputer();
                ActivateButton(sender);
                CommonUtility.ClearAndDispose(panelMain);
                ucScan.Dock = DockStyle.Fill;               
                currentselectedTab = "btnJunkFiles";
                panelMain.Controls.Add(ucScan);
                // The handler is attached after the page is added. When the scan page raises the
                // event, the bell switches to its "new" image until the bell is clicked.
                ucScan.NotificationIconChanged += UcScan_NotificationIconChanged;

           
        }

        private void UcScan_NotificationIconChanged(object sender, EventArgs e)
        {
            Image newNotificationIcon = Properties.Resources.bell_new;
            pictureBox3.Image = newNotificationIcon;
        }

        private void btnBrowserIssues_Click(object sender, EventArgs e)
        {
            // Unlike Scan and Overview, this page is added without Dock = Fill, so it keeps its
            // own size and position inside panelMain.
            ucAllBrowsers ucAllbro = new ucAllBrowsers();
            ActivateButton(sender);
            CommonUtility.ClearAndDispose(panelMain);
            currentselectedTab = "btnBrowserIssues";
            panelMain.Controls.Add(ucAllbro);
            ucAllbro.NotificationIconChanged += UcBrowser_NotificationIconChanged;
        }

        private void UcBrowser_NotificationIconChanged(object sender, EventArgs e)
        {
            Image newNotificationIcon = Properties.Resources.bell_new;
            pictureBox3.Image = newNotificationIcon;
        }

        /// <summary>
        /// The key "btnShortcutCleaner" has no case in SetSelectedColor, so a later mouse leave
        /// paints Overview instead of this button.
        /// </summary>
        private void btnShortcutCleaner_Click(object sender, EventArgs e)
        {
            ActivateButton(sender);
            CommonUtility.ClearAndDispose(panelMain);
            currentselectedTab = "btnShortcutCleaner";
            panelMain.Controls.Add(new ucShortcuts());

        }

        private void btnRegistryCleaner_Click(object sender, EventArgs e)
        {
            ucRegistryMain ucReg = new ucRegistryMain();
            ActivateButton(sender);
            CommonUtility.ClearAndDispose(panelMain);
            currentselectedTab = "btnRegistryCleaner";
            panelMain.Controls.Add(ucReg);
            ucReg.NotificationIconChanged += UcMain_NotificationIconChanged;
        }

        private void UcMain_NotificationIconChanged(object sender, EventArgs e)
        {
            Image newNotificationIcon = Properties.Resources.bell_new;
            pictureBox3.Image = newNotificationIcon;
        }

        private void btnSoftwares_Click(object sender, EventArgs e)
        {
            ActivateButton(sender);
            CommonUtility.ClearAndDispose(panelMain);
            currentselectedTab = "btnSoftwares";
            panelMain.Controls.Add(new ucSoftwares());

        }

        /// <summary>
        /// The account screen opens as a modal dialog on top of this form. panelMain is not
        /// cleared, so the previous page stays underneath.
        /// </summary>
        private void btnMyAccount_Click(object sender, EventArgs e)
        {
                    
            ActivateButton(sender);
            currentselectedTab = "btnMyAccount";
            MyAccount myAccountProfile = new MyAccount();
            myAccountProfile.ShowDialog();
            // A form shown with ShowDialog is hidden on close, not disposed, so it is disposed
            // here after the dialog returns.
            myAccountProfile.Dispose();

        }

        private void btnOverview_Click(object sender, EventArgs e)
        {
            ucPerformanceDashboard perfDash = new ucPerformanceDashboard();
            ActivateButton(sender);
            CommonUtility.ClearAndDispose(panelMain);
            perfDash.Dock = DockStyle.Fill;                      
            currentselectedTab = "btnOverview";
            panelMain.Controls.Add(perfDash);

        }

        private void btnOptimization_Click(object sender, EventArgs e)
        {
            ucOptimization ucOpt = new ucOptimization();
            ActivateButton(sender);
            CommonUtility.ClearAndDispose(panelMain);
            currentselectedTab = "btnOptimization";
            panelMain.Controls.Add(ucOpt);
            ucOpt.NotificationIconChanged += Opt_NotificationIconChanged;
        }

        private void Opt_NotificationIconChanged(object sender, EventArgs e)
        {
            Image newNotificationIcon = Properties.Resources.bell_new;
            pictureBox3.Image = newNotificationIcon;
        }

        private void HomePage_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing this form ends the application's message loop, which also closes any other
            // open forms.
            Application.Exit();
        }

        private void btn_AddPrinter_Click(object sender, EventArgs e)
        {
            ActivateButton(sender);
            CommonUtility.ClearAndDispose(panelMain);
            currentselectedTab = "btn_AddPrinter";
            panelMain.Controls.Add(new ucAddDevices());

        }

        /// <summary>
        /// The button labelled "Settings" shows the FixAll page. Its tab key "btn_fixAll" does have
        /// a case in SetSelectedColor.
        /// </summary>
        private void btn_fixAll_Click(object sender, EventArgs e)
        {
            ActivateButton(sender);
            CommonUtility.ClearAndDispose(panelMain);
            currentselectedTab = "btn_fixAll";
            panelMain.Controls.Add(new FixAll());
        }
        private void LoadSystemConfiguration()
        {
            SystemInformationDetails.GetCPUManufacturer();
            SystemInformationDetails.GetOSInformation();
            SystemInformationDetails.GetMACAddress();
            SystemInformationDetails.GetBIOSmaker();
            SystemInformationDetails.GetProcessorInformation();
            SystemInformationDetails.GetAccountName();
            SystemInformationDetails.GetBIOScaption();
            SystemInformationDetails.GetComputerName();
            SystemInformationDetails.GetPhysicalMemory();
            SystemInformationDetails.GetBoardProductId();
            SystemInformationDetails.GetBIOSserNo();
            SystemInformationDetails.GetHDDSerialNo();
            SystemInformationDetails.GetProcessorId();
            SystemInformationDetails.GetCPUCurrentClockSpeed();
            SystemInformationDetails.GetCurrentLanguage();
        }

        private void pictureBox1_Click_1(object sender, EventArgs e)
        {
            Process.Start("http://google.com");
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
            CustomMessageBox.ShowDialog(this, "This feature is not available right now. Thanks!");
        }

        private void btnJunkFiles_MouseHover(object sender, EventArgs e)
        {
            // MouseHover fires only after the pointer rests over the button, not as soon as it
            // enters. The hover shade (50, 205, 50) stays until MouseLeave.
            btnJunkFiles.BackColor = Color.FromArgb(50, 205, 50);
        }

        private void btnJunkFiles_MouseLeave(object sender, EventArgs e)
        {
            // The hovered button goes back to the base color first, and then the selected tab is
            // repainted. If the hovered button is the selected one, it ends up highlighted again
            // rather than left at the base color.
            btnJunkFiles.BackColor = Color.FromArgb(6, 26, 35);
            SetSelectedColor(currentselectedTab);
        }

        /// <summary>
        /// Maps a tab key to its menu button and paints it in (29, 131, 72). Keys must match the
        /// strings the click handlers store. A key with no case, such as "btnShortcutCleaner" or
        /// "btnSoftwares", falls to the default and highlights Overview.
        /// </summary>
        private void SetSelectedColor(string buttonName)
        {
            Color colorNew = Color.FromArgb(29, 131, 72);
            switch (buttonName)
            {
                case "btnOverview":
                    btnOverview.BackColor = colorNew;
                    break;
                case "btnJunkFiles":
                    btnJunkFiles.BackColor = colorNew;
                    break;
                case "btnBrowserIssues":
                    btnBrowserIssues.BackColor = colorNew;
                    break;
                case "btnOptimization":
                    btnOptimization.BackColor = colorNew;
                    break;
                case "btnRegistryCleaner":
                    btnRegistryCleaner.BackColor = colorNew;
                    break;
                case "btn_AddPrinter":
                    btn_AddPrinter.BackColor = colorNew;
                    break;
                case "btnMyAccount":
                    btnMyAccount.BackColor = colorNew;
                    break;
                case "btn_fixAll":
                    btn_fixAll.BackColor = colorNew;
                    break;
                case "btnChatNow":
                    btnChatNow.BackColor = colorNew;
                    break;
                default:
                    btnOverview.BackColor = colorNew;
                    break;
            }
        }
        private void btnOverview_MouseHover(object sender, EventArgs e)
        {
            btnOverview.BackColor = Color.FromArgb(50, 205, 50);
        }

        private void btnOverview_MouseLeave(object sender, EventArgs e)
        {
            btnOverview.BackColor = Color.FromArgb(6, 26, 35);
            SetSelectedColor(currentselectedTab);
        }

        private void btnBrowserIssues_MouseHover(object sender, EventArgs e)
        {
            btnBrowserIssues.BackColor = Color.FromArgb(50, 205, 50);
        }

        private void btnBrowserIssues_MouseLeave(object sender, EventArgs e)
        {
            btnBrowserIssues.BackColor = Color.FromArgb(6, 26, 35);
            SetSelectedColor(currentselectedTab);
        }

        private void btnOptimization_MouseHover(object sender, EventArgs e)
        {
            btnOptimization.BackColor = Color.FromArgb(50, 205, 50);
        }

        private void btnOptimization_MouseLeave(object sender, EventArgs e)
        {
            btnOptimization.BackColor = Color.FromArgb(6, 26, 35);
            SetSelectedColor(currentselectedTab);
        }

        private void btnRegistryCleaner_MouseHover(object sender, EventArgs e)
        {
            btnRegistryCleaner.BackColor = Color.FromArgb(50, 205, 50);
        }

        private void btnRegistryCleaner_MouseLeave(object sender, EventArgs e)
        {
            btnRegistryCleaner.BackColor = Color.FromArgb(6, 26, 35);
            SetSelectedColor(currentselectedTab);
        }

        private void btn_AddPrinter_MouseHover(object sender, EventArgs e)
        {
            btn_AddPrinter.BackColor = Color.FromArgb(50, 205, 50);
        }

        private void btn_AddPrinter_MouseLeave(object sender, EventArgs e)
        {
            btn_AddPrinter.BackColor = Color.FromArgb(6, 26, 35);
            SetSelectedColor(currentselectedTab);
        }

        private void btnMyAccount_MouseHover(object sender, EventArgs e)
        {
            btnMyAccount.BackColor = Color.FromArgb(50, 205, 50);
        }

        private void btnMyAccount_MouseLeave(object sender, EventArgs e)
        {
            btnMyAccount.BackColor = Color.FromArgb(6, 26, 35);
            SetSelectedColor(currentselectedTab);
        }

        private void btn_fixAll_MouseLeave(object sender, EventArgs e)
        {
            btn_fixAll.BackColor = Color.FromArgb(6, 26, 35);
            SetSelectedColor(currentselectedTab);
        }

        private void btn_fixAll_MouseHover(object sender, EventArgs e)
        {
            btn_fixAll.BackColor = Color.FromArgb(50, 205, 50);
        }

        private void btnChatNow_Click(object sender, EventArgs e)
        {
            // The button is highlighted and its tab key stored, but panelMain keeps showing the
            // previous page. The support page opens in the handler that the shell registers for
            // the address.
            ActivateButton(sender);
            currentselectedTab = "btnChatNow";
            Process.Start("https://helpdesk.example/support.html");
        }

        private void btnChatNow_MouseHover(object sender, EventArgs e)
        {
            btnChatNow.BackColor = Color.FromArgb(50, 205, 50);
        }

        private void btnChatNow_MouseLeave(object sender, EventArgs e)
        {
            btnChatNow.BackColor = Color.FromArgb(6, 26, 35);
            SetSelectedColor(currentselectedTab);
        }

        private void HomePage_LocationChanged(object sender, EventArgs e)
        {
            // These values are written on every move of the form, so CommonUtility always holds
            // the latest top-left screen position.
            CommonUtility.ScreenX = this.Location.X;
            CommonUtility.ScreenY = this.Location.Y;
        }

        private void pictureBox3_Click(object sender, EventArgs e)
        {
            // The bell resets only when the log returns non-empty text. With null or empty text,
            // no dialog is shown and the icon keeps whichever image it has, including the "new"
            // one.
            string logNotificationText = LogNotification.ReadTextFromFile();
            if (!string.IsNullOrEmpty(logNotificationText))
            {
                CustomMessageBox.ShowDialog(this, logNotificationText);
                Image newNotificationIcon = Properties.Resources.bell;
                pictureBox3.Image = newNotificationIcon;
            }
        }
    }
}
