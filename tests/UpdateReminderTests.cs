/*
 * Tests the UpdateReminder window by reflection: Field reads its private fields and Raise calls
 * Control's protected On methods to fake hover and click. The static constructor points
 * XDG_CONFIG_HOME at a temporary folder before any form exists, so the Load theory controls the
 * background by writing or deleting the theme file there. ClickDownload swaps PATH only while the
 * click runs and then restores it.
 */
namespace LanneVio.Tests;

// Runs the real window under X (xvfb-run); the class's tests run one at a time.
public class UpdateReminderTests
{
    const string DownloadPage = "https://apps.example/apps/download/auto-clicker";
    static readonly string Home = Path.Combine(Path.GetTempPath(), "LanneVio.Tests");
    static readonly string ThemeFile = Path.Combine(Home, "TalsaLin2", "themeSettings.json");
    static readonly string Output = Path.GetDirectoryName(typeof(UpdateReminderTests).Assembly.Location);
    /// <summary>
    /// Climbs four directories up from the folder of the test assembly to reach the stubs folder.
    /// </summary>
    static readonly string Stubs = Path.GetFullPath(Path.Combine(Output, "../../../../stubs"));

    static UpdateReminderTests()
    {
        // Before UpdateReminder is first used: its theme folder is fixed then.
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Home);
        Directory.CreateDirectory(Path.GetDirectoryName(ThemeFile));
        Environment.CurrentDirectory = Output;
    }

    /// <summary>
    /// GetField returns null for a wrong name, so a misspelled field fails with a
    /// NullReferenceException rather than a clear message.
    /// </summary>
    static T Field<T>(object owner, string name) =>
        (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);

    /// <summary>
    /// Invoking the protected handler directly fires the event without real mouse input.
    /// </summary>
    static void Raise(Control control, string handler) =>
        typeof(Control).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, [EventArgs.Empty]);

    static UpdateReminder Shown()
    {
        var form = new UpdateReminder();
        form.Show();
        return form;
    }

    [Fact]
    public void Main_OpensTheReminderWithItsImagesAndIcon()
    {
        // A fresh Form carries the default icon, so a reminder icon that differs from it shows
        // that the window set its own.
        var defaultIcon = new Form().Icon;
        var loaded = false;
        // The entry point runs on its own thread, and the test expects it to return once the
        // window is closed.
        var program = new Thread(() =>
        {
            EventHandler idle = null;
            idle = (s, e) =>
            {
                // Idle fires repeatedly, so the handler unsubscribes first and the check runs only
                // once.
                Application.Idle -= idle;
                var opened = Application.OpenForms.OfType<UpdateReminder>().Single();
                loaded = new[] { "mainLogo", "icon", "BtnDownloadUpdate", "btnSkipUpdate" }
                    .All(box => Field<PictureBox>(opened, box).Image != null) && opened.Icon != defaultIcon;
                opened.Close();
            };
            Application.Idle += idle;
            // Invoke with null arguments works only if the entry point takes no parameters.
            typeof(UpdateReminder).Assembly.EntryPoint.Invoke(null, null);
        });
        program.Start();

        Assert.True(program.Join(TimeSpan.FromSeconds(30)), "Main did not return");
        Assert.True(loaded);
    }

    [Theory]
    [InlineData("purple", 38, 32, 49)]
    [InlineData("blue", 12, 21, 107)]
    [InlineData("green\n", 0, 52, 53)]
    [InlineData(null, 30, 30, 30)]
    [InlineData("Purple", 30, 30, 30)]
    public void Load_TakesTheBackgroundFromTheThemeFile(string theme, int red, int green, int blue)
    {
        // A missing file and the capitalised "Purple" both give 30,30,30, and "green\n" gives
        // green, so a trailing newline is tolerated but capitals are not.
        if (theme == null)
            File.Delete(ThemeFile);
        else
            File.WriteAllText(ThemeFile, theme);

        using var form = Shown();
        Assert.Equal(Color.FromArgb(red, green, blue), form.BackColor);
    }

    [Fact]
    public void Hover_SwapsEachButtonToItsHoverImageAndBack()
    {
        using var form = Shown();
        foreach (var (button, normal, hover) in new[] {
            ("BtnDownloadUpdate", "btnDownloadNormal", "btnDownloadHover"),
            ("btnSkipUpdate", "btnSkipNormal", "btnSkipHover") })
        {
            var box = Field<PictureBox>(form, button);
            Raise(box, "OnMouseEnter");
            Assert.Same(Field<Image>(form, hover), box.Image);
            Raise(box, "OnMouseLeave");
            Assert.Same(Field<Image>(form, normal), box.Image);
        }
    }

    // Clicks download on a shown window while PATH is the given one.
    static UpdateReminder ClickDownload(string path)
    {
        var saved = Environment.GetEnvironmentVariable("PATH");
        Environment.SetEnvironmentVariable("PATH", path);
        try
        {
            var form = Shown();
            Raise(Field<PictureBox>(form, "BtnDownloadUpdate"), "OnClick");
            return form;
        }
        finally
        {
            Environment.SetEnvironmentVariable("PATH", saved);
        }
    }

    [Fact]
    public void Download_AsksExplorerForThePageAndHidesBothButtons()
    {
        var log = Path.GetTempFileName();
        Environment.SetEnvironmentVariable("EXPLORER_LOG", log);
        using var form = ClickDownload(Stubs + ":" + Environment.GetEnvironmentVariable("PATH"));

        // Polls up to 100 times at 100 ms, about 10 seconds, because the launched process writes
        // the log after the click returns.
        for (var waited = 0; waited < 100 && new FileInfo(log).Length == 0; waited++)
            Thread.Sleep(100);
        Assert.Equal(DownloadPage, File.ReadAllText(log).Trim());
        Assert.False(Field<PictureBox>(form, "BtnDownloadUpdate").Visible);
        Assert.False(Field<PictureBox>(form, "btnSkipUpdate").Visible);
    }

    [Fact]
    public void Download_WithoutExplorerShowsTheAddressAndKeepsTheButtons()
    {
        Form messageBox = null;
        // The timer ticks on the UI thread while the message box waits, closes the first open form
        // that is not the reminder, and so lets the click return.
        using var closer = new System.Windows.Forms.Timer { Interval = 200 };
        closer.Tick += (s, e) =>
        {
            messageBox = Application.OpenForms.Cast<Form>().FirstOrDefault(open => open is not UpdateReminder);
            messageBox?.Close();
        };
        closer.Start();
        // With PATH holding only the temporary folder, no explorer program can be found.
        using var form = ClickDownload(Home);

        Assert.NotNull(messageBox);
        Assert.True(Field<PictureBox>(form, "BtnDownloadUpdate").Visible);
        Assert.True(Field<PictureBox>(form, "btnSkipUpdate").Visible);
    }

    [Fact]
    public void Skip_ClosesTheWindow()
    {
        using var form = Shown();
        Raise(Field<PictureBox>(form, "btnSkipUpdate"), "OnClick");
        Assert.True(form.IsDisposed);
    }
}
