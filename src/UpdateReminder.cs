/*
 * Shows an update prompt with a dark title bar, whose two image buttons either open a download
 * page through the shell or close the form. The constructor loads the button images and wires
 * hover swaps. The Load handler sets the logos and picks a background colour from a theme name
 * read from a file under AppData. OnHandleCreated asks DWM for the dark title bar once the window
 * handle exists.
 */
using System.Runtime.InteropServices;

namespace LanneVio
{
    public partial class UpdateReminder : Form
    {
        
        [DllImport("DwmApi")]
        static extern int DwmSetWindowAttribute(
            IntPtr hwnd,
            int attr,
            ref int attrValue,
            int attrSize);

        // Set dark mode native Windows title bar
        protected override void OnHandleCreated(EventArgs e)
        {
            // Calling the base first keeps the HandleCreated event raised for other listeners
            // before the title bar is changed.
            base.OnHandleCreated(e);

            var isDark = 1;
            // A nonzero return is a failed HRESULT, so attribute 20 is tried only when 19 is
            // rejected; isDark set to 1 turns dark mode on.
            if (DwmSetWindowAttribute(
                Handle,
                //DWMWA_USE_IMMERSIVE_DARK_MODE
                19,
                ref isDark,
                sizeof(int)) != 0)
            {
                //DWMWA_USE_IMMERSIVE_DARK_MODE for Windows 11
                DwmSetWindowAttribute(
                    Handle,
                    20,
                    ref isDark,
                    sizeof(int));
            }
        }

        /// <summary>
        /// Loaded once in the constructor and swapped by the mouse handlers, so hovering never
        /// re-reads a file.
        /// </summary>
        private Image btnDownloadNormal;
        private Image btnDownloadHover;
        private Image btnSkipNormal;
        private Image btnSkipHover;

        /// <summary>
        /// This location is only read here, never written.
        /// </summary>
        static readonly string ThemeFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "TalsaLin2");
       static readonly string ThemeFile = Path.Combine(ThemeFolder, "themeSettings.json");
       private string currentTheme = "default";

        public UpdateReminder()
        {
            InitializeComponent();
            
            // Paths resolve against the process's current directory; a missing file makes FromFile
            // throw, so the form is never constructed.
            btnDownloadNormal = Image.FromFile("Resources/updatwdownload.png");
            btnDownloadHover = Image.FromFile("Resources/updatwdownloadhover.png");
            btnSkipNormal = Image.FromFile("Resources/updateskip.png");
            btnSkipHover = Image.FromFile("Resources/updateskiphover.png");
            
            BtnDownloadUpdate.MouseEnter += (s, e) => BtnDownloadUpdate.Image = btnDownloadHover;
            BtnDownloadUpdate.MouseLeave += (s, e) => BtnDownloadUpdate.Image = btnDownloadNormal;
            
            btnSkipUpdate.MouseEnter += (s, e) => btnSkipUpdate.Image = btnSkipHover;
            btnSkipUpdate.MouseLeave += (s, e) => btnSkipUpdate.Image = btnSkipNormal;
        }

        private void UpdateReminder_Load(object sender, EventArgs e)
        {
            mainLogo.Image = Image.FromFile("Resources/updatecheckerlogo.png");
            icon.Image = Image.FromFile("Resources/updatelogo.gif");
            BtnDownloadUpdate.Image = btnDownloadNormal;
            btnSkipUpdate.Image = btnSkipNormal;
            if (File.Exists(ThemeFile))
            {
                // The whole trimmed text is the theme name, e.g. "blue\n" becomes "blue"; the
                // comparisons below are case-sensitive, so "Blue" falls through to the default
                // colour.
                currentTheme = File.ReadAllText(ThemeFile).Trim();
            }
            else
            {
                currentTheme = "default";
            }
            // Apply themes
            if (currentTheme == "purple")
            {
                this.BackColor = Color.FromArgb(38, 32, 49);
            }
            else if (currentTheme == "blue")
            {
                this.BackColor = Color.FromArgb(12, 21, 107);
            }
            else if (currentTheme == "green")
            {
                this.BackColor = Color.FromArgb(0, 52, 53);
            }
            else
            {
                // Any other name gets the same grey the designer sets.
                this.BackColor = Color.FromArgb(30, 30, 30);
            }
        }

        private void btnSkipUpdate_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtnDownloadUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                // The buttons are hidden only if Start returns without throwing; on failure they
                // stay so the user can still skip.
                System.Diagnostics.Process.Start("explorer", "https://apps.example/apps/download/auto-clicker");
                btnSkipUpdate.Visible = false;
                BtnDownloadUpdate.Visible = false;
            }
            catch (Exception)
            {
                MessageBox.Show("An error occured while trying to open the link for you. We appologise. Please download the latest update from: \nhttps://apps.example/apps/download/auto-clicker");

            }
        }
    }
}
