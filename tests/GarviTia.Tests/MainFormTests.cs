/*
 * Tests MainForm end to end through Launcher: each test builds temporary folders, shell scripts,
 * registry keys and settings, opens the form under a culture, clicks its buttons and checks button
 * texts, message boxes and which scripts appended their name to the Marker file. Tests whose
 * button ends the process run in a child process through Child, where exit code 0 means the form
 * ended the process and 3 means Launcher's Main returned with the form still up. Tests run one at
 * a time because they share the static Settings, the registry folder and Marker.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;
using static GarviTia.Tests.Launcher;

namespace GarviTia.Tests
{
  public class MainFormTests
  {
    /// <summary>
    /// xunit builds a new instance for each test, so each test gets a Marker file of its own;
    /// scripts started by an earlier test may still be writing to theirs.
    /// </summary>
    public MainFormTests()
    {
      Marker = Path.Combine(Root, Guid.NewGuid() + ".txt");
    }

    [Fact]
    public void Start_OpensAtMaximumSizeSavesSizeAndShowsProductVersion()
    {
      // Size is set to 1x1 after the reset, so the saved size checked at the end can only have
      // come from the form, not from the default.
      Reset();
      Settings["Size"] = new Size(1, 1);
      MainForm shown = null;
      Size size = Size.Empty;
      // The timer ticks on the message loop that Program.Main starts; it takes the first MainForm,
      // records its size and closes it, which ends Application.Run and lets Invoke return to the
      // asserts.
      Timer timer = new Timer { Interval = 100 };
      timer.Tick += delegate
      {
        shown = Application.OpenForms.OfType<MainForm>().FirstOrDefault();
        if (shown == null) return;
        timer.Stop();
        size = shown.Size;
        shown.Close();
      };
      timer.Start();
      // EntryPoint is Program.Main, so the form starts with visual styles and Application.Run
      // exactly as in a real start; Invoke blocks until the timer closes the form.
      typeof(MainForm).Assembly.EntryPoint.Invoke(null, null);

      // The form opens at its maximum size, 800x685, and the same size is written back to Settings
      // when it closes.
      Assert.Equal(new Size(800, 685), shown.MaximumSize);
      Assert.Equal(shown.MaximumSize, size);
      Assert.Equal(size, Settings["Size"]);
      Assert.Equal(FileVersionInfo.GetVersionInfo(typeof(MainForm).Assembly.Location).ProductVersion, Get<Label>(shown, "lblVersion").Text);
    }

    [Theory]
    [InlineData("de-DE", "Programme", "Über CALSARIA", "Handbuch", "Lizenz LabEXCEL", "Alle Handbücher im PDF-Format")]
    [InlineData("en-US", "Programs", "About CALSARIA", "Manual", "License LabEXCEL", "Manuals to download as PDF files ")]
    public void Language_FollowsCulture(string culture, string programs, string about, string manual, string licence, string manualsTip)
    {
      // Open resets Settings, so the form has no stored culture and takes the thread culture,
      // which it then stores in Settings (checked below).
      MainForm form = Open(culture);
      Assert.Equal(programs, Get<Label>(form, "programLabel").Text);
      Assert.Equal(about, Get<Button>(form, "about").Text);
      Assert.Equal(manual, Get<Button>(form, "wynsertManual").Text);
      Assert.Equal(licence, Get<Label>(form, "lblLabEXCEL_Version").Text);
      // ToolTipOf reads the tooltip attached while the form loads; the English text ends with a
      // space, and the expected value keeps it.
      Assert.Equal(manualsTip, ToolTipOf(Get<Button>(form, "manuals")));
      Assert.Equal(culture, Settings["Culture"]);
      form.Close();
    }

    [Fact]
    public void Load_FindsProgramsByRegistryAndAlternativeFolder()
    {
      // Folder ends with a slash; MT-SOFT and LabEXCEL get a named subfolder so the form sees
      // those folder names in the paths.
      string levelsoft = Folder(), mtsoft = Folder() + "MT-SOFT/", labexcel = Folder() + "LabEXCEL/", dynamII = Folder(), wynsert = Folder();
      VersionedExe(levelsoft + "LevelPro.exe");
      VersionedExe(mtsoft + "Geosoft.exe");
      VersionedExe(labexcel + "LabEXCEL_WyBus.exe");
      VersionedExe(dynamII + "Dynam II.exe");
      // Path form; default value form, cut at its last backslash; the Installer Folders value
      // names; a key whose exe is gone.
      Registry.LocalMachine.CreateSubKey(AppPaths + "LevelPro.exe").SetValue("Path", levelsoft);
      // A default value holding the exe path; the form keeps it up to the last backslash, so
      // ".../MT-SOFT\Geosoft.exe" gives GeosoftPath ".../MT-SOFT\".
      Registry.LocalMachine.CreateSubKey(AppPaths + "Geosoft.exe").SetValue("", mtsoft.TrimEnd('/') + @"\Geosoft.exe");
      // The folder is the value's name and its data is empty.
      Registry.LocalMachine.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Installer\Folders").SetValue(labexcel, "");
      // This key points to a folder without Wynsert.exe, so its buttons stay disabled and
      // WynsertPath is saved as empty, overriding the setting passed to Open.
      Registry.LocalMachine.CreateSubKey(AppPaths + "Wynsert.exe").SetValue("Path", wynsert);

      MainForm form = Open("en-US", "DynamIIAlternativePath=" + dynamII, "WynsertPath=" + wynsert);

      foreach (string program in new[] { "levelsoft", "geosoft", "labexcel", "dynamII" })
      {
        Assert.True(Get<Button>(form, program + "Start").Enabled, program);
        Assert.True(Get<Button>(form, program + "Manual").Enabled, program);
        Assert.EndsWith("\r\n\r\n\r\n2.3.4.5", Get<Button>(form, program + "Start").Text);
      }
      // LevelPro found on its own keeps its own licence label; compare the MT-SOFT label in the
      // next test.
      Assert.Equal("License LEVELSOFT PRO", Get<Label>(form, "lblLevelsoft_Version").Text);
      Assert.False(Get<Button>(form, "wynsertStart").Enabled);
      Assert.False(Get<Button>(form, "wynsertManual").Enabled);
      // Reload rereads the stored values, so the asserts below show the found paths were saved,
      // not only set in memory.
      Settings.Reload();
      Assert.Equal(levelsoft, Settings["LevelsoftPath"]);
      Assert.Equal(mtsoft.TrimEnd('/') + @"\", Settings["GeosoftPath"]);
      Assert.Equal(labexcel, Settings["LabexcelPath"]);
      Assert.Equal("", Settings["WynsertPath"]);
      form.Close();
    }

    [Fact]
    public void LevelsoftUnderMtSoft_TakesFolderLabelAndManualFromMtSoftAndCancelSkipsDownload()
    {
      // Only Geosoft is installed, under an MT-SOFT folder; there is no LevelPro.exe anywhere, yet
      // Levelsoft is enabled with the path mtsoft + "Levelsoft\".
      string mtsoft = Folder() + "MT-SOFT/";
      Script(mtsoft + "Geosoft.exe", "geosoft");
      Script(mtsoft + "Manual/Deutsch/levelpro_d_wybus.pdf", "levelsoft manual from MT-SOFT");
      Registry.LocalMachine.CreateSubKey(AppPaths + "Geosoft.exe").SetValue("Path", mtsoft);
      MainForm form = Open("de-DE", "Levelsoft=" + Script(Folder() + "setup.exe", "levelsoft setup"));

      Assert.True(Get<Button>(form, "levelsoftStart").Enabled);
      Assert.Equal("Lizenz MT-SOFT", Get<Label>(form, "lblLevelsoft_Version").Text);
      Assert.Equal(Get<Label>(form, "lblMT_SOFT_Version").BackColor, Get<Label>(form, "lblLevelsoft_Version").BackColor);
      Assert.Equal(mtsoft + @"Levelsoft\", Settings["LevelsoftPath"]);

      // Under de-DE the Levelsoft manual is taken from MT-SOFT's Manual/Deutsch folder.
      Click(form, "levelsoftManual");
      Assert.Equal(new[] { "levelsoft manual from MT-SOFT" }, Ran());

      // Cancel answers the notice; Ran(2) then waits out Pump's 500 rounds for a second line and
      // still finds one, so the setup script never ran.
      List<string> boxes = Click(form, "levelsoftInstallation", "Cancel");
      Assert.Single(boxes);
      Assert.StartsWith("Wichtige Mitteilung|LEVELSOFT PRO wird zur Zeit mit der MT-SOFT-Lizenz", boxes[0]);
      Assert.Single(Ran(2));
      form.Close();
    }

    [Fact]
    public void StartButton_RunsProgramAndLauncherExits()
    {
      string levelsoft = Folder();
      Script(levelsoft + "LevelPro.exe", "levelsoft");

      // Exit code 0 instead of Launcher's 3 means the process ended while the click was being
      // handled, right after the program script started.
      Tuple<int, string> child = Child("en-US", "levelsoftStart", "LevelsoftAlternativePath=" + levelsoft);

      Assert.True(child.Item1 == 0, child.Item2);
      Assert.Equal(new[] { "levelsoft" }, Ran());
    }

    [Fact]
    public void StartButton_FailedStartShowsMessageAndCanBeRetried()
    {
      string mtsoft = Folder();
      Script(mtsoft + "Geosoft.exe", "geosoft");
      MainForm form = Open("de-DE", "GeosoftAlternativePath=" + mtsoft);
      // The exe is deleted after loading, so the button stays enabled but each start fails; two
      // clicks give the same box each time and the form stays open.
      File.Delete(mtsoft + "Geosoft.exe");

      Assert.Equal(new[] { "Fehler|Programm konnte nicht gestartet werden." }, Click(form, "geosoftStart"));
      Assert.Equal(new[] { "Fehler|Programm konnte nicht gestartet werden." }, Click(form, "geosoftStart"));
      Assert.True(form.Visible);
      form.Close();
    }

    [Fact]
    public void Manuals_StartTheCultureManualInTheProgramFolder()
    {
      string levelsoft = Folder(), labexcel = Folder();
      Script(levelsoft + "LevelPro.exe", "levelsoft");
      // Both language manuals exist, and only the English one may run under en-US.
      Script(levelsoft + "Manual/English/levelpro_eng_wybus.pdf", "levelsoft manual");
      Script(levelsoft + "Manual/Deutsch/levelpro_d_wybus.pdf", "levelsoft handbuch");
      Script(labexcel + "LabEXCEL_WyBus.exe", "labexcel");
      Script(labexcel + "Help/LabEXCEL_Help.pdf", "labexcel manual");
      MainForm form = Open("en-US", "LevelsoftAlternativePath=" + levelsoft, "LabexcelAlternativePath=" + labexcel);

      Click(form, "levelsoftManual");
      Click(form, "labexcelManual");

      // The two scripts run in their own processes and can finish in either order, so the lines
      // are sorted before comparing.
      Assert.Equal(new[] { "labexcel manual", "levelsoft manual" }, Ran(2).OrderBy(r => r));
      form.Close();
    }

    [Fact]
    public void DemoMovies_MediaBesideLauncherFirstElseSetting()
    {
      // The child's StartupPath is the test exe's folder, so Media here counts as beside the
      // launcher.
      string startup = Path.GetDirectoryName(TestExe);
      Script(startup + "/Media/Calsaria_Levelsoft_PRO-640x480.wmv", "levelsoft movie beside launcher");
      Script(startup + "/Movies/mtsoft.wmv", "mtsoft movie from setting");

      // The Geosoft movie setting is relative with backslashes and is found under the startup
      // folder; exit code 3 means the form stays open after movies start.
      Tuple<int, string> child = Child("en-US", "levelsoftDemoMovie,geosoftDemoMovie", @"GeosoftMovieAlternativePath=\Movies\mtsoft.wmv");

      Assert.True(child.Item1 == 3, child.Item2);
      Assert.Equal(new[] { "levelsoft movie beside launcher", "mtsoft movie from setting" }, Ran(2).OrderBy(r => r));
    }

    [Theory]
    [InlineData("de-DE", "German", "Fehler|Webbrowser konnte nicht geöffnet werden.")]
    [InlineData("en-US", "English", "Error|Web browser cannot be opened.")]
    public void WebPages_StartTheCultureSettingElseShowMessage(string culture, string language, string failure)
    {
      // Seven buttons open six language pages plus About, which has only one setting; both
      // languages are set so the output shows which one the culture chose.
      string[] buttons = { "about", "products", "manuals", "trainings", "faq", "swDownloads", "corporateMovie" };
      string[] pages = { "Products", "Manual", "Trainings", "Support", "Software", "CostumerStory" };
      string folder = Folder(), other = language == "German" ? "English" : "German";
      List<string> settings = new List<string> { "About=" + Script(folder + "About", "About") };
      foreach (string page in pages)
      {
        settings.Add(page + language + "=" + Script(folder + page + language, page + language));
        settings.Add(page + other + "=" + Script(folder + page + other, page + other));
      }
      MainForm form = Open(culture, settings.ToArray());

      foreach (string button in buttons)
        Assert.Empty(Click(form, button));
      Assert.Equal(new[] { "About" }.Concat(pages.Select(p => p + language)).OrderBy(p => p), Ran(7).OrderBy(p => p));

      // A setting changed after loading is read on the next click; this URL gives the culture's
      // failure box instead of a run.
      Settings["About"] = "http://localhost/about";
      Assert.Equal(new[] { failure }, Click(form, "about"));
      form.Close();
    }

    [Theory]
    [InlineData(@"\Guides\en.pdf", @"\Guides\alternative.pdf", "bundled guide")]
    [InlineData(@"\Guides\missing.pdf", @"\Guides\alternative.pdf", "alternative guide")]
    [InlineData(@"\Guides\missing.pdf", @"\Guides\missing.pdf", null)]
    public void InstallationGuide_BundledFirstElseAlternativeElseMessage(string bundled, string alternative, string guide)
    {
      // Guide settings are relative with backslashes and resolved against the test exe's folder;
      // the three cases are bundled present, only the alternative present, and neither present.
      string guides = Path.GetDirectoryName(TestExe) + "/Guides/";
      Script(guides + "en.pdf", "bundled guide");
      Script(guides + "alternative.pdf", "alternative guide");

      Tuple<int, string> child = Child("en-US", "installationManual", "InstallationManualPathEnglish=" + bundled, "InstallationManualAlternativePathEnglish=" + alternative);

      Assert.True(child.Item1 == 3, child.Item2);
      Assert.Equal(guide == null ? new string[0] : new[] { guide }, Ran(guide == null ? 0 : 1));
      // Click writes each box to the console, so the child's output shows whether the
      // missing-guide error appeared.
      Assert.Equal(guide == null, child.Item2.Contains("Error|No installation manual available."));
    }

    [Theory]
    [InlineData("en-US", "mtsoftInstallation", "Mtsoft", "mtsoft-setup", "mtsoft-setup", "Important Note|Read software installation guide")]
    [InlineData("de-DE", "DYNAMIIInstallation", "DynamII", "DYNAM II - 1.9.2.exe", "DYNAM II - *.*.*.exe", "Wichtige Mitteilung|Vor jeder Aktualisierung")]
    public void Installation_NoticeThenDownloadOrOneMatchingSetupThenLauncherExits(string culture, string button, string setting, string setup, string download, string notice)
    {
      string folder = Folder();
      Script(folder + setup, setup);

      // For DYNAM II the setting is a pattern that matches the one file "DYNAM II - 1.9.2.exe";
      // for MT-SOFT it names the file itself. The notice comes first, answered OK, then the setup
      // runs and the process ends.
      Tuple<int, string> child = Child(culture, button, setting + "=" + folder + download);

      Assert.True(child.Item1 == 0, child.Item2);
      Assert.Contains(notice, child.Item2);
      Assert.Equal(new[] { setup }, Ran());
    }

    [Fact]
    public void FirmwareLoader_StartsSetupAndLauncherStaysOpen()
    {
      string setup = Folder();
      Script(setup + "setup_FirmwareLoaderCalsaria.1.3.0.0.exe", "firmware loader");
      // The loader setting is also a version pattern, but here the launcher stays open after one
      // notice.
      MainForm form = Open("en-US", "FirmwareLoader=" + setup + "setup_FirmwareLoaderCalsaria.*.*.*.exe");

      List<string> boxes = Click(form, "firmwareInstallation");

      Assert.StartsWith("Important Note|Read instruction first", boxes.Single());
      Assert.Equal(new[] { "firmware loader" }, Ran());
      Assert.True(form.Visible);
      form.Close();
    }

    [Fact]
    public void VersionCheck_ShowsLatestVersionOnEachDownloadButton()
    {
      string url, setup = Folder();
      string page = "<h1>Downloads</h1> LEVELSOFT PRO 0.0.0.1 <p>Applications:</p> LEVELSOFT PRO 3.4.2.0, Wynsert 5.4.4, "
                  + "Zerotronic Communicator 7.4.0.0, FirmwareLoaderCalsaria 1.3.0.0";
      File.WriteAllText(setup + "LabEXCEL_Version.txt", "LabEXCEL WyBus v.4.4.0.8");
      using (Serve(out url, new Dictionary<string, string> { { "/versions", page } }))
      {
        // Open waits until the firmware button text holds a newline, so every download button is
        // filled before the asserts.
        VersionedExe(setup + "DYNAM II - 2.3.4.exe");
        MainForm form = Open("en-US",
          "Levelsoft=http://localhost/levelsoft", "LevelsoftVersionInfo=" + url + "versions",
          "Mtsoft=" + VersionedExe(setup + "MT-SOFT setup.exe"),
          "LabExcel=" + setup + @"LabEXCEL_Volume1\setup.exe",
          "DynamII=" + setup + "DYNAM II - *.*.*.exe",
          "Wynsert=http://localhost/wynsert", "WynsertVersionInfo=" + url + "versions",
          "ZEROMATICConfigurator=http://localhost/zeromatic", "ZEROMATICConfiguratorVersionInfo=" + url + "missing",
          "ZEROTRONICCommunicator=http://localhost/zerotronic", "ZEROTRONICCommunicatorVersionInfo=" + url + "versions",
          "FirmwareLoader=http://localhost/firmware", "FirmwareLoaderVersionInfo=" + url + "versions");

        Assert.Equal("LEVELSOFT PRO\r\n3.4.2.0", Get<Button>(form, "levelsoftInstallation").Text);
        Assert.Equal("MT-SOFT\r\n2.3.4.5", Get<Button>(form, "mtsoftInstallation").Text);
        Assert.Equal("LabEXCEL\r\n4.4.0.8", Get<Button>(form, "LabEXCELInstallation").Text);
        Assert.Equal("calsariaDYNAM\r\n2.3.4.5", Get<Button>(form, "DYNAMIIInstallation").Text);
        Assert.Equal("calsariaINSERT\r\n5.4.4", Get<Button>(form, "WynsertInstallation").Text);
        Assert.Equal("Configurator\r\n", Get<Button>(form, "ZEROMATICInstallation").Text);
        Assert.Equal(" Communicator\r\n7.4.0.0", Get<Button>(form, "ZEROTRONICInstallation").Text);
        Assert.Equal("Firmware Loader\r\n1.3.0.0", Get<Button>(form, "firmwareInstallation").Text);
        form.Close();
      }
    }

    [Fact]
    public void SearchVersion_ReadsFirstNumberAfterTheWordBehindApplications()
    {
      string url;
      Dictionary<string, string> pages = new Dictionary<string, string>
      {
        { "/three-first", "MT-SOFT 9.9.9.9 <p>Applications:</p> MT-SOFT 2.7.1 (was 2.7.0.3)" },
        { "/four-first", "<p>Applications:</p> MT-SOFT 2.7.1.3 (was 2.6.9)" },
        { "/before-only", "MT-SOFT 2.7.1.3 <p>Applications:</p> LEVELSOFT PRO 3.4.2.0" },
        { "/no-marker", "MT-SOFT 2.7.1.3" },
      };
      using (Serve(out url, pages))
      {
        // The form is never shown, so loading does not run and only SearchVersion is called, with
        // each page's address and the word.
        MainForm form = new MainForm();
        MethodInfo search = typeof(MainForm).GetMethod("SearchVersion", BindingFlags.NonPublic | BindingFlags.Instance);
        string[] found = pages.Keys.Concat(new[] { "/missing" }).Select(p => (string)search.Invoke(form, new object[] { url + p.Substring(1), "MT-SOFT" })).ToArray();
        Assert.Equal(new[] { "2.7.1", "2.7.1.3", null, null, null }, found);
        form.Dispose();
      }
    }
  }
}
