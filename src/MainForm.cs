/*
 * Launcher form: it finds which of five measuring programs are installed, lets the user start them
 * or open their manuals, and links to web pages and installers. MainForm_Load does the setup in
 * order. It sizes the window, resolves each program's folder from the registry or from saved
 * settings, enables the matching buttons, adds file versions to the button text, switches the text
 * to German when the culture asks for it, sets up tooltips, and starts bgInternetAccess. The
 * worker fills the sVersion* fields off the UI thread. bgInternetAccess_RunWorkerCompleted then
 * writes them onto the download buttons. Starting a program or most installers ends the whole
 * process through TerminateProgram.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Diagnostics;
using System.Windows.Forms;
using System.Collections.Specialized;
using System.Text.RegularExpressions;

namespace GarviTia
{
  public partial class MainForm : Form
  {
    /// <summary>
    /// Each flag blocks a second start while a click handler is launching its program. It is set
    /// before Process.Start and cleared only when the start throws. After a successful start the
    /// process exits, so a set flag is never seen again.
    /// </summary>
    bool bLevelsoftStarted;
    bool bMTSoftStarted;
    bool bLabexcelStarted;
    bool bDynamIIStarted;
    bool bWynsertStarted;
    /// <summary>
    /// Each version string is written only by bgInternetAccess_DoWork and read only by
    /// bgInternetAccess_RunWorkerCompleted. BackgroundWorker raises the completed event after
    /// DoWork returns, so the writes are finished before the reads. A field that is never assigned
    /// stays null.
    /// </summary>
    string sVersionLevelsoft;
    string sVersionMTSoft;
    string sVersionLabEXCEL;
    string sVersionDynamII;
    string sVersionWynsert;
    string sVersionZEROMATICConfigurator;
    string sVersionZEROTRONICCommunicator;
    string sVersionFirmwareLoader;

    /// <summary>
    /// Set once in MainForm_Load before SetupToolTip runs. Every click handler reads it to choose
    /// German or English messages, manual files and setting entries.
    /// </summary>
    private bool germanCulture { get; set; }
    /// <summary>
    /// Each path is the install folder of one program and stays null until MainForm_Load resolves
    /// it. Executable and manual names are appended with no separator, so every folder is expected
    /// to end in a backslash. Registry paths get one from GetPathFromRegistry; the alternative
    /// paths in settings must already carry it.
    /// </summary>
    private string levelsoftPath { get; set; }
    private string geosoftPath { get; set; }
    private string labexcelPath { get; set; }
    private string dynamIIPath { get; set; }
    private string wynsertPath { get; set; }

    public MainForm()
    {
      InitializeComponent();
      // Shows the launcher's own product version in the small label at the bottom of the form.
      lblVersion.Text = Application.ProductVersion;
    }

    /// <summary>
    /// Shows or hides the Levelsoft license label and turns its start and manual buttons on or off
    /// together. When _bVersionMTSoft is true, the label takes the MT-SOFT label's text and colour,
    /// to show that Levelsoft runs from the MT-SOFT folder. MainForm_Load makes this copy before
    /// its German Replace calls, so the copied text is translated as well.
    /// </summary>
    public void LevelsoftEnable(bool _bEnable, bool _bVersionMTSoft)
    {
      // Enable / disable levelsoft icons
      if (_bEnable)
      {
        if (_bVersionMTSoft)
        {
          // Only text and colour are copied. The label keeps its own position in the programs
          // group.
          lblLevelsoft_Version.Text = lblMT_SOFT_Version.Text;
          lblLevelsoft_Version.BackColor = lblMT_SOFT_Version.BackColor;
        }
        lblLevelsoft_Version.Show();
        levelsoftStart.Enabled = true;
        levelsoftManual.Enabled = true;
      }
      else
      {
        // Disabling also hides the label, so a disabled program shows no license text at all.
        lblLevelsoft_Version.Hide();
        levelsoftStart.Enabled = false;
        levelsoftManual.Enabled = false;
      }
    }

    /// <summary>
    /// Same pattern as LevelsoftEnable for the MT-SOFT controls, which carry geosoft names in the
    /// designer. The manual handler only works while these buttons are enabled, because geosoftPath
    /// is set on the same paths through MainForm_Load.
    /// </summary>
    public void MTSoftEnable(bool _bEnable)
    {
      // Enable / disable MT-SOFT icons
      if (_bEnable)
      {
        lblMT_SOFT_Version.Show();
        geosoftStart.Enabled = true;
        geosoftManual.Enabled = true;
      }
      else
      {
        lblMT_SOFT_Version.Hide();
        geosoftStart.Enabled = false;
        geosoftManual.Enabled = false;
      }
    }

    /// <summary>
    /// Enables or disables the LabEXCEL label and buttons as one unit. MainForm_Load calls it with
    /// true only after labexcelPath has a usable folder.
    /// </summary>
    public void LabEXCELEnable(bool _bEnable)
    {
      // Enable / disable LabEXCEL icons
      if (_bEnable)
      {
        lblLabEXCEL_Version.Show();
        labexcelStart.Enabled = true;
        labexcelManual.Enabled = true;
      }
      else
      {
        lblLabEXCEL_Version.Hide();
        labexcelStart.Enabled = false;
        labexcelManual.Enabled = false;
      }
    }

    /// <summary>
    /// Enables or disables the DynamII label and buttons as one unit, following the same rule as
    /// the other Enable methods.
    /// </summary>
    public void DynamIIEnable(bool _bEnable)
    {
      // Enable / disable DynamII icons
      if (_bEnable)
      {
        lblDynamII_Version.Show();
        dynamIIStart.Enabled = true;
        dynamIIManual.Enabled = true;
      }
      else
      {
        lblDynamII_Version.Hide();
        dynamIIStart.Enabled = false;
        dynamIIManual.Enabled = false;
      }
    }

    /// <summary>
    /// Enables or disables the Wynsert label and buttons as one unit, following the same rule as
    /// the other Enable methods.
    /// </summary>
    public void WynsertEnable(bool _bEnable)
    {
      // Enable / disable Wynsert icons
      if (_bEnable)
      {
        lblWynsert_Version.Show();
        wynsertStart.Enabled = true;
        wynsertManual.Enabled = true;
      }
      else
      {
        lblWynsert_Version.Hide();
        wynsertStart.Enabled = false;
        wynsertManual.Enabled = false;
      }
    }

    // Search versions
    string SearchVersion(string _sUrl, string _sSearchWord)
    {
      // Search version
      string sVersion = null;
      // Downloads the page at _sUrl and reads it as UTF-8 text. Any failure, such as no
      // connection, a bad URL or an HTTP error status, is swallowed and leaves sContent null, so
      // the method returns null. The reader is closed before the response in finally, and the
      // streams are released on every path. The method blocks, so it is only called from the
      // background worker.
      string sContent = null;
      WebResponse objResponse = null;
      StreamReader objReader = null;
      try
      {
        HttpWebRequest objRequest = (HttpWebRequest)WebRequest.Create(_sUrl);
        objRequest.Method = "GET";
        objResponse = objRequest.GetResponse();
        objReader = new StreamReader(objResponse.GetResponseStream(),
                                     System.Text.Encoding.UTF8);
        sContent = objReader.ReadToEnd();
      }
      catch (Exception)
      {
        // Internet Connection not available
      }
      finally
      {
        // close stream
        if (objReader != null)
        {
          objReader.Close();
        }
        // close Response object
        if (objResponse != null)
        {
          objResponse.Close();
        }
      }

      // Parse the current version
      if (sContent != null)
      {
        // The version search starts after the "Applications:" marker, so the product name is
        // looked up only in the part of the page that follows it.
        int iAppIdx = sContent.IndexOf("Applications:");
        if (iAppIdx > 0)
        {
          // Searches for the product name from the marker onward. The first occurrence after the
          // marker decides which block of text is scanned.
          int iAppTypeIdx = sContent.IndexOf(_sSearchWord, iAppIdx);
          if (iAppTypeIdx > 0)
          {
            // Takes at most 500 characters from the product name on. Math.Min keeps Substring
            // inside the string when the name sits near the end of the page: with 120 characters
            // left, it takes 120.
            sVersion = sContent.Substring(iAppTypeIdx, Math.Min(500, sContent.Length - iAppTypeIdx));
            // Int32.MaxValue stands for "no match", so a missing pattern never wins the position
            // comparison below.
            int iIdxFourDigits = Int32.MaxValue;
            int iIdxThreeDigits = Int32.MaxValue;
            // Both patterns run on the same window. The four-part pattern finds full build numbers
            // and the three-part pattern finds shorter versions. The one that appears first in the
            // window is chosen below.
            Match matchFourDigits = Regex.Match(sVersion, @"([0-9]+).([0-9]+).([0-9]+).([0-9]+)");
            Match matchThreeDigits = Regex.Match(sVersion, @"([0-9]+).([0-9]+).([0-9]+)");

            // Captures.Count is 0 when a Match did not succeed, so this acts as a success test.
            if (matchFourDigits.Captures.Count > 0)
            {
              // IndexOf finds the first place where the matched text occurs, so the match can be
              // compared by position with the three-part one.
              iIdxFourDigits = sVersion.IndexOf(matchFourDigits.Value);
            }
            if (matchThreeDigits.Captures.Count > 0)
            {
              iIdxThreeDigits = sVersion.IndexOf(matchThreeDigits.Value);
            }
            if ((iIdxFourDigits < Int32.MaxValue) && (iIdxFourDigits <= iIdxThreeDigits))
            {
              sVersion = matchFourDigits.Value;
            }
            else if (iIdxThreeDigits < Int32.MaxValue)
            {
              sVersion = matchThreeDigits.Value;
            }
            else
            {
              // The window held no version number. Returning null here tells the caller the same
              // thing as a failed download.
              sVersion = null;
            }
          }
        }
      }
      // The result is null when the page could not be read, when the marker or product name is
      // missing, or when no number follows; otherwise it is the chosen version text.
      return sVersion;
    }

    /// <summary>
    /// Runs once when the form first loads, and the order of steps matters. Levelsoft is resolved
    /// before Geosoft because the Geosoft branch falls back to a Levelsoft subfolder only when
    /// levelsoftStart is still disabled. Versions are added after both paths are final. German text
    /// is applied after the Enable calls so that Replace also reaches copied label text. The worker
    /// starts last, once the form is set up.
    /// </summary>
    private void MainForm_Load(object sender, EventArgs e)
    {
      // Sizes the window before any control text changes; the size depends only on the primary
      // screen.
      SetFormSize();

      // Enable / Disable programs
      lblLevelsoft_Version.Hide();
      // The license labels start hidden. Only an Enable call with true shows one again, so a label
      // appears only for a program that was found.
      lblMT_SOFT_Version.Hide();
      lblLabEXCEL_Version.Hide();

      string sPath;

      // Search in registry for Levelsoft
      sPath = GetLevelsoftPath();
      // A non-empty result means GetLevelsoftPath found a registry entry and the executable exists
      // in that folder.
      if (sPath != String.Empty)
      {
        LevelsoftEnable(true, false);
        levelsoftPath = sPath;
        // The found path is written to settings only when that setting exists (is non-null), so a
        // missing setting is never created here.
        if (Properties.Settings.Default.LevelsoftPath != null)
        {
          Properties.Settings.Default.LevelsoftPath = sPath;
          Properties.Settings.Default.Save();
        }
      }
      else if (Properties.Settings.Default.LevelsoftAlternativePath != null && Properties.Settings.Default.LevelsoftAlternativePath != String.Empty)
      {
        // The alternative folder from settings is used only if the executable is really there. The
        // name is appended directly, so the setting must end in a backslash. Unlike registry
        // paths, an alternative path is never written back to LevelsoftPath.
        if (System.IO.File.Exists(Properties.Settings.Default.LevelsoftAlternativePath + "LevelPro.exe"))
        {
          LevelsoftEnable(true, false);
          levelsoftPath = Properties.Settings.Default.LevelsoftAlternativePath;
        }
        else
        {
          LevelsoftEnable(false, false);
        }
      }
      else
      {
        // Neither source worked, so the program is disabled and the stored path is cleared to
        // empty. That keeps settings from pointing at a folder that is no longer valid.
        LevelsoftEnable(false, false);
        if (Properties.Settings.Default.LevelsoftPath != null)
        {
          Properties.Settings.Default.LevelsoftPath = String.Empty;
          Properties.Settings.Default.Save();
        }
      }

      // Search in registry for Geosoft
      sPath = GetGeosoftPath();
      // Same three-way choice for Geosoft: registry folder, then the alternative folder from
      // settings, else disabled with the stored path cleared.
      if (sPath != String.Empty)
      {
        MTSoftEnable(true);
        geosoftPath = sPath;

        if (Properties.Settings.Default.GeosoftPath != null)
        {
          Properties.Settings.Default.GeosoftPath = sPath;
          Properties.Settings.Default.Save();
        }
        // With no standalone Levelsoft found above, the Levelsoft subfolder of the Geosoft install
        // is used instead. LevelsoftEnable(true, true) marks the label with the MT-SOFT license
        // text. For example, a Geosoft folder "C:\Apps\Geo\" gives "C:\Apps\Geo\Levelsoft\", which
        // is also stored as LevelsoftPath.
        if (!levelsoftStart.Enabled)
        {
          levelsoftPath = sPath + "Levelsoft\\";
          LevelsoftEnable(true, true);
          if (Properties.Settings.Default.LevelsoftPath != null)
          {
            Properties.Settings.Default.LevelsoftPath = levelsoftPath;
            Properties.Settings.Default.Save();
          }
        }
      }
      else if (Properties.Settings.Default.GeosoftAlternativePath != null && Properties.Settings.Default.GeosoftAlternativePath != String.Empty)
      {
        // The alternative Geosoft folder is checked for the executable first. The Levelsoft
        // fallback below follows the same rule as the registry branch, but nothing is saved to
        // settings here.
        if (System.IO.File.Exists(Properties.Settings.Default.GeosoftAlternativePath + "Geosoft.exe"))
        {
          MTSoftEnable(true);
          geosoftPath = Properties.Settings.Default.GeosoftAlternativePath;
          if (!levelsoftStart.Enabled)
          {
            levelsoftPath = Properties.Settings.Default.GeosoftAlternativePath + "Levelsoft\\";
            LevelsoftEnable(true, true);
          }
        }
        else
        {
          MTSoftEnable(false);
        }
      }
      else
      {
        MTSoftEnable(false);
        if (Properties.Settings.Default.GeosoftPath != null)
        {
          Properties.Settings.Default.GeosoftPath = String.Empty;
          Properties.Settings.Default.Save();
        }
      }

      // Adds the Levelsoft executable's file version to its start button. GetVersionInfo throws
      // for a missing file, which is caught and leaves the button text unchanged. A file with no
      // version resource gives null and is skipped too.
      if ((levelsoftPath != null) && (!levelsoftPath.Equals(String.Empty)))
      {
        string exePath = levelsoftPath + "LevelPro.exe";
        string strVersion = null;
        // Extract version number
        try
        {
          strVersion = FileVersionInfo.GetVersionInfo(exePath).FileVersion;
        }
        catch
        {
          strVersion = null;
        }
        if (strVersion != null)
        {
          strVersion = strVersion.Replace(", ", ".");
          levelsoftStart.TextAlign = ContentAlignment.MiddleCenter;
          levelsoftStart.Text += "\r\n\r\n" + "\r\n" + strVersion;

        }
      }

      // Same version step for the Geosoft executable, run after the Levelsoft fallback may have
      // changed levelsoftPath but only for geosoftPath itself.
      if ((geosoftPath != null) && (!geosoftPath.Equals(String.Empty)))
      {
        string exePath = geosoftPath + "Geosoft.exe";
        string strVersion = null;
        // Extract version number
        try
        {
          strVersion = FileVersionInfo.GetVersionInfo(exePath).FileVersion;
        }
        catch
        {
          strVersion = null;
        }
        if (strVersion != null)
        {
          strVersion = strVersion.Replace(", ", ".");
          geosoftStart.TextAlign = ContentAlignment.MiddleCenter;
          geosoftStart.Text += "\r\n\r\n" + "\r\n" + strVersion;

        }
      }

      // Search in registry for LabEXCEL
      sPath = GetLabEXCELPath();

      // GetLabEXCELPath scans installer folder entries instead of App Paths. The rest follows the
      // same registry, then alternative, then disabled pattern as above.
      if (sPath != String.Empty)
      {
        LabEXCELEnable(true);
        labexcelPath = sPath;
        if (Properties.Settings.Default.LabexcelPath != null)
        {
          Properties.Settings.Default.LabexcelPath = sPath;
          Properties.Settings.Default.Save();
        }
      }
      else if (Properties.Settings.Default.LabexcelAlternativePath != null && Properties.Settings.Default.LabexcelAlternativePath != String.Empty)
      {
        // The alternative LabEXCEL folder counts only if its executable exists at the folder plus
        // file name.
        if (System.IO.File.Exists(Properties.Settings.Default.LabexcelAlternativePath + "LabEXCEL_WyBus.exe"))
        {
          LabEXCELEnable(true);
          labexcelPath = Properties.Settings.Default.LabexcelAlternativePath;
        }
        else
        {
          LabEXCELEnable(false);
        }
      }
      else
      {
        LabEXCELEnable(false);
        if (Properties.Settings.Default.LabexcelPath != null)
        {
          Properties.Settings.Default.LabexcelPath = String.Empty;
          Properties.Settings.Default.Save();
        }
      }

      // Same version step for LabEXCEL, using the folder chosen above.
      if ((labexcelPath != null) && (!labexcelPath.Equals(String.Empty)))
      {
        string exePath = labexcelPath + "LabEXCEL_WyBus.exe";
        string strVersion = null;
        // Extract version number
        try
        {
          strVersion = FileVersionInfo.GetVersionInfo(exePath).FileVersion;
        }
        catch
        {
          strVersion = null;
        }
        if (strVersion != null)
        {
          strVersion = strVersion.Replace(", ", ".");
          labexcelStart.TextAlign = ContentAlignment.MiddleCenter;
          labexcelStart.Text += "\r\n\r\n" + "\r\n" + strVersion;

        }
      }

      // Search in registry for DynamII
      sPath = GetDynamIIPath();

      // DynamII is resolved the same way through its App Paths entry, with the alternative folder
      // from settings as fallback.
      if (sPath != String.Empty)
      {
        DynamIIEnable(true);
        dynamIIPath = sPath;
        if (Properties.Settings.Default.DynamIIPath != null)
        {
          Properties.Settings.Default.DynamIIPath = sPath;
          Properties.Settings.Default.Save();
        }
      }
      else if (Properties.Settings.Default.DynamIIAlternativePath != null && Properties.Settings.Default.DynamIIAlternativePath != String.Empty)
      {
        if (System.IO.File.Exists(Properties.Settings.Default.DynamIIAlternativePath + "Dynam II.exe"))
        {
          DynamIIEnable(true);
          dynamIIPath = Properties.Settings.Default.DynamIIAlternativePath;
        }
        else
        {
          DynamIIEnable(false);
        }
      }
      else
      {
        DynamIIEnable(false);
        if (Properties.Settings.Default.DynamIIPath != null)
        {
          Properties.Settings.Default.DynamIIPath = String.Empty;
          Properties.Settings.Default.Save();
        }
      }

      // Same version step for DynamII. The executable name contains a space, which is fine here
      // because GetVersionInfo takes a plain path.
      if ((dynamIIPath != null) && (!dynamIIPath.Equals(String.Empty)))
      {
        string exePath = dynamIIPath + "Dynam II.exe";
        string strVersion = null;
        // Extract version number
        try
        {
          strVersion = FileVersionInfo.GetVersionInfo(exePath).FileVersion;
        }
        catch
        {
          strVersion = null;
        }
        if (strVersion != null)
        {
          strVersion = strVersion.Replace(", ", ".");
          dynamIIStart.TextAlign = ContentAlignment.MiddleCenter;
          dynamIIStart.Text += "\r\n\r\n" + "\r\n" + strVersion;
        }
      }

      // Search in registry for Wynsert
      sPath = GetWynsertPath();

      // Wynsert is resolved the same way as DynamII.
      if (sPath != String.Empty)
      {
        WynsertEnable(true);
        wynsertPath = sPath;
        if (Properties.Settings.Default.WynsertPath != null)
        {
          Properties.Settings.Default.WynsertPath = sPath;
          Properties.Settings.Default.Save();
        }
      }
      else if (Properties.Settings.Default.WynsertAlternativePath != null && Properties.Settings.Default.WynsertAlternativePath != String.Empty)
      {
        if (System.IO.File.Exists(Properties.Settings.Default.WynsertAlternativePath + "Wynsert.exe"))
        {
          WynsertEnable(true);
          wynsertPath = Properties.Settings.Default.WynsertAlternativePath;
        }
        else
        {
          WynsertEnable(false);
        }
      }
      else
      {
        WynsertEnable(false);
        if (Properties.Settings.Default.WynsertPath != null)
        {
          Properties.Settings.Default.WynsertPath = String.Empty;
          Properties.Settings.Default.Save();
        }
      }

      // Same version step for Wynsert.
      if ((wynsertPath != null) && (!wynsertPath.Equals(String.Empty)))
      {
        string exePath = wynsertPath + "Wynsert.exe";
        string strVersion = null;
        // Extract version number
        try
        {
          strVersion = FileVersionInfo.GetVersionInfo(exePath).FileVersion;
        }
        catch
        {
          strVersion = null;
        }
        if (strVersion != null)
        {
          strVersion = strVersion.Replace(", ", ".");
          wynsertStart.TextAlign = ContentAlignment.MiddleCenter;
          wynsertStart.Text += "\r\n\r\n" + "\r\n" + strVersion;
        }
      }

      // Check for "german" version
      System.Globalization.CultureInfo currentCulture = System.Globalization.CultureInfo.CurrentCulture;
      // The culture name is saved to settings on every start, whatever its value.
      Properties.Settings.Default.Culture = currentCulture.Name;
      Properties.Settings.Default.Save();
      // A substring test on the name: "de-DE", "de-CH" and "de-AT" all count as German, but a
      // neutral "de" without a region does not.
      if (currentCulture.Name.Contains("de-"))
      {
        germanCulture = true;
        programLabel.Text = "Programme";
        aboutLabel.Text = "Über CALSARIA";
        about.Text = "Über CALSARIA";
        corporateMovie.Text = "Unternehmensfilm";
        products.Text = "Produktsuche";
        manuals.Text = "Handbücher";
        trainings.Text = "Schulungen";
        levelsoftManual.Text = "Handbuch";
        geosoftManual.Text = "Handbuch";
        labexcelManual.Text = "Handbuch";
        dynamIIManual.Text = "Handbuch";
        wynsertManual.Text = "Handbuch";
        installationManual.Text = "Install.-Handbuch";

        // Only the word "License" is swapped, so the product part of each label, including any
        // text copied by LevelsoftEnable, stays as it was.
        lblLabEXCEL_Version.Text = lblLabEXCEL_Version.Text.Replace("License", "Lizenz");
        lblLevelsoft_Version.Text = lblLevelsoft_Version.Text.Replace("License", "Lizenz");
        lblMT_SOFT_Version.Text = lblMT_SOFT_Version.Text.Replace("License", "Lizenz");
        lblDynamII_Version.Text = lblDynamII_Version.Text.Replace("License", "Lizenz");
        lblWynsert_Version.Text = lblWynsert_Version.Text.Replace("License", "Lizenz");
      }
      else
      {
        // Any other culture keeps the English text from the designer.
        germanCulture = false;
      }

      // Tool Tip
      ToolTip tooltip = new ToolTip();
      // SetupToolTip reads germanCulture, so it must run after the culture check above.
      this.SetupToolTip(tooltip);

      // Starts the version lookup in the background so slow or missing network access does not
      // freeze the form. RunWorkerAsync throws if the worker is already busy, so it is started
      // only here.
      this.bgInternetAccess.RunWorkerAsync();      
    }

    private void SetFormSize()
    {
      // Set Size of form depending on Screen size
      int screen_width;
      int screen_height;

      // Resize window to fit the current display
      screen_width = Screen.PrimaryScreen.Bounds.Width;
      screen_height = Screen.PrimaryScreen.Bounds.Height;
      // Console output is only visible when the process has a console attached; it does not change
      // the form.
      Console.WriteLine(" Screen Size {0} {1} ", screen_width, screen_height);

      // Screens below 800x600 get MinimumSize (640x480); all others get MaximumSize (800x685).
      // The result is saved to the settings.
      if (screen_width < 800 || screen_height < 600)
      {
        // Assigning this.Size keeps the window within MinimumSize and MaximumSize, so only those
        // two sizes can result. Only the primary screen is measured, even if the form opens on
        // another monitor.
        this.Size = this.MinimumSize;
      }
      else
      {
        this.Size = this.MaximumSize;
      }

      // The chosen size is stored in settings and saved right away.
      Properties.Settings.Default.Size = this.Size;
      Properties.Settings.Default.Save();
    }


    private StringCollection GetFolderLabEXCELFromRegistry()
    {
      // Returns every value name under the Windows Installer folders key in HKLM; each name is a
      // folder path recorded by installers. When the key cannot be opened, the result is an empty
      // collection.
      StringCollection strKeys = new StringCollection();

      string registryKey = "Software\\Microsoft\\Windows\\CurrentVersion\\Installer\\Folders";
      Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(registryKey);

      if (rk != null)
      {
        string[] strPath = rk.GetValueNames();
        for (int index = 0; index < strPath.Length; index++)
        {
          strKeys.Add(strPath[index]);
        }
        rk.Close();
      }
      else
      {
        // The collection was created empty just above, so Clear leaves it empty.
        strKeys.Clear();
      }
      return strKeys;
    }

    private string GetPathFromRegistry(string app)
    {
      // Looks up the App Paths entry for the given executable name in HKLM. Windows keeps the full
      // executable path in the key's default value and may keep a folder in "Path".
      string registryKey = "Software\\Microsoft\\Windows\\CurrentVersion\\App Paths\\" + app;
      Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(registryKey);

      if (rk != null)
      {
        // Convert.ToString turns a missing value (null) into an empty string, so the Equals check
        // below covers both a missing and an empty default value.
        string exePath = Convert.ToString(rk.GetValue(""));
        if (exePath.Equals(String.Empty))
        {
          // With no default value, the "Path" value is used as it is, so its trailing backslash
          // depends on how it was written.
          exePath = Convert.ToString(rk.GetValue("Path"));
        }
        else
        {
          // Cuts the default value down to its folder and keeps the final backslash:
          // "C:\Prog\Geosoft.exe" becomes "C:\Prog\".
          exePath = exePath.Remove(exePath.LastIndexOf('\\') + 1);
        }

        rk.Close();
        // The folder is returned only if folder plus app name is an existing file. Otherwise the
        // result is String.Empty, the value callers test for.
        if (System.IO.File.Exists(exePath + app))
        {
          return exePath;
        }
        else
        {
          return String.Empty;
        }
      }
      else
      {
        return String.Empty;
      }
    }

    private StringCollection GetInfoFromRegistry()
    {
      // Collects the names of the subkeys under the key below in the current user's registry, or
      // returns an empty collection when the key does not exist.
      StringCollection strKeys = new StringCollection();

      string registryKey = "Software\\Calsaria";
      Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(registryKey);

      if (rk != null)
      {
        string[] strPath = rk.GetSubKeyNames();
        for (int index = 0; index < strPath.Length; index++)
        {
          strKeys.Add(strPath[index]);
        }
        rk.Close();
      }
      else
      {
        strKeys.Clear();
      }
      return strKeys;
    }

    private string GetLabEXCELPath()
    {
      // Takes the first installer folder, in registry order, whose name contains "LabEXCEL" and
      // holds the executable. The file name is appended directly, so only entries ending in a
      // backslash can match.
      StringCollection strKeys = GetFolderLabEXCELFromRegistry();

      foreach (string strPath in strKeys)
      {
        if (strPath.Contains("LabEXCEL"))
        {
          if (System.IO.File.Exists(strPath + "LabEXCEL_WyBus.exe"))
          {
            return strPath;
          }
        }
      }
      // No matching folder gives String.Empty, which MainForm_Load treats as "not found in
      // registry".
      return String.Empty;
    }

    private string GetGeosoftPath()
    {
      // Geosoft needs only its App Paths entry; see GetPathFromRegistry for what a match requires.
      return GetPathFromRegistry("Geosoft.exe");
    }
    private string GetLevelsoftPath()
    {
      // Tries two App Paths key names in turn, the plain executable name first and a name with a
      // subfolder second. The second lookup also checks for the file inside that subfolder.
      string strPath = GetPathFromRegistry("LevelPro.exe");
      if (strPath == String.Empty)
      {
        strPath = GetPathFromRegistry("LevelPro\\LevelPro.exe");
      }
      return strPath;
    }

    /// <summary>
    /// DynamII is found through its App Paths entry, whose key name contains a space.
    /// </summary>
    private string GetDynamIIPath()
    {
      return GetPathFromRegistry("Dynam II.exe");
    }

    /// <summary>
    /// Wynsert is found through its App Paths entry.
    /// </summary>
    private string GetWynsertPath()
    {
      return GetPathFromRegistry("Wynsert.exe");
    }

    private void levelsoftStart_Click(object sender, EventArgs e)
    {
      // The flag ignores repeated clicks while a start is in progress. The button is enabled only
      // when MainForm_Load found levelsoftPath.
      if (bLevelsoftStarted == false)
      {
        try
        {
          this.bLevelsoftStarted = true;
          Process process = new Process();
          process.StartInfo.FileName = levelsoftPath + "\\LevelPro.exe";
          process.StartInfo.Arguments = String.Empty;
          process.Start();
          // A successful start ends the launcher at once; TerminateProgram does not return.
          this.TerminateProgram();
        }
        catch (Exception)
        {
          if (germanCulture)
          {
            MessageBox.Show("Programm konnte nicht gestartet werden.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          }
          else
          {
            MessageBox.Show("Error occured during program start.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          }
          // Clearing the flag after the error message lets the user try again.
          this.bLevelsoftStarted = false;
        }
      }
    }

    private void geosoftStart_Click(object sender, EventArgs e)
    {
      if (bMTSoftStarted == false)
      {
        try
        {
          this.bMTSoftStarted = true;
          Process process = new Process();
          // Geosoft is started through the shell with its own folder as working directory, so it
          // runs as if launched from that folder.
          process.StartInfo.FileName = geosoftPath + "Geosoft.exe";
          process.StartInfo.WorkingDirectory = geosoftPath;
          process.StartInfo.UseShellExecute = true;
          process.StartInfo.Arguments = String.Empty;
          process.Start();
          this.TerminateProgram();
        }
        catch (Exception)
        {
          if (germanCulture)
          {
            MessageBox.Show("Programm konnte nicht gestartet werden.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          }
          else
          {
            MessageBox.Show("Error occured during program start.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          }
          // Clearing the flag after the error message lets the user try again.
          this.bMTSoftStarted = false;
        }
      }
    }

    private void labexcelStart_Click(object sender, EventArgs e)
    {
      if (bLabexcelStarted == false)
      {
        try
        {
          this.bLabexcelStarted = true;
          Process process = new Process();
          // LabEXCEL is started with the default StartInfo apart from the file name, so no working
          // directory is set.
          process.StartInfo.FileName = labexcelPath + "\\LabEXCEL_WyBus.exe";
          process.StartInfo.Arguments = String.Empty;
          process.Start();
          this.TerminateProgram();
        }
        catch (Exception)
        {
          if (germanCulture)
          {
            MessageBox.Show("Programm konnte nicht gestartet werden.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          }
          else
          {
            MessageBox.Show("Error occured during program start.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          }
          // Clearing the flag after the error message lets the user try again.
          this.bLabexcelStarted = false;
        }
      }
    }

    private void dynamIIStart_Click(object sender, EventArgs e)
    {
      if (bDynamIIStarted == false)
      {
        try
        {
          this.bDynamIIStarted = true;
          Process process = new Process();
          // The path is wrapped in quotes because the executable name contains a space. The
          // working directory is the DynamII folder.
          process.StartInfo.FileName = "\"" + dynamIIPath + "Dynam II.exe\"";
          process.StartInfo.WorkingDirectory = dynamIIPath;
          process.StartInfo.UseShellExecute = true;
          process.StartInfo.Arguments = String.Empty;
          process.Start();
          this.TerminateProgram();
        }
        catch (Exception)
        {
          if (germanCulture)
          {
            MessageBox.Show("Programm konnte nicht gestartet werden.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          }
          else
          {
            MessageBox.Show("Error occured during program start.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          }
          // Clearing the flag after the error message lets the user try again.
          this.bDynamIIStarted = false;
        }
      }
    }

    private void wynsertStart_Click(object sender, EventArgs e)
    {
      if (bWynsertStarted == false)
      {
        try
        {
          this.bWynsertStarted = true;
          Process process = new Process();
          // Started through the shell from its own folder, like DynamII, with the path wrapped in
          // quotes.
          process.StartInfo.FileName = "\"" + wynsertPath + "Wynsert.exe\"";
          process.StartInfo.WorkingDirectory = wynsertPath;
          process.StartInfo.UseShellExecute = true;
          process.StartInfo.Arguments = String.Empty;
          process.Start();
          this.TerminateProgram();
        }
        catch (Exception)
        {
          if (germanCulture)
          {
            MessageBox.Show("Programm konnte nicht gestartet werden.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          }
          else
          {
            MessageBox.Show("Error occured during program start.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          }
          // Clearing the flag after the error message lets the user try again.
          this.bWynsertStarted = false;
        }
      }
    }

    private void levelsoftManual_Click(object sender, EventArgs e)
    {
      try
      {
        // A Levelsoft resolved inside the MT-SOFT folder has no manual folder of its own, so the
        // PDF is opened from geosoftPath instead. Process.Start hands the PDF to the shell's
        // default viewer. A missing file or viewer throws, and the message is shown to the user.
        if (levelsoftPath.Contains("MT-SOFT"))
        {
          if (germanCulture)
            System.Diagnostics.Process.Start(geosoftPath + "Manual\\Deutsch\\levelpro_d_wybus.pdf");
          else
            System.Diagnostics.Process.Start(geosoftPath + "Manual\\English\\levelpro_eng_wybus.pdf");
        }
        else
        {
          if (germanCulture)
            System.Diagnostics.Process.Start(levelsoftPath + "Manual\\Deutsch\\levelpro_d_wybus.pdf");
          else
            System.Diagnostics.Process.Start(levelsoftPath + "Manual\\English\\levelpro_eng_wybus.pdf");
        }
      }
      catch (Exception ex)
      {
        if (germanCulture)
          MessageBox.Show(ex.Message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        else
          MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
      }
    }

    private void geosoftManual_Click(object sender, EventArgs e)
    {
      try
      {
        // The manual folder and file name depend on the language. The exception text itself is
        // shown to the user on failure.
        if (germanCulture)
          System.Diagnostics.Process.Start(geosoftPath + "Manual\\Deutsch\\mt soft dt.pdf");
        else
          System.Diagnostics.Process.Start(geosoftPath + "Manual\\English\\mt soft eng.pdf");
      }
      catch (Exception ex)
      {
        if (germanCulture)
          MessageBox.Show(ex.Message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        else
          MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
      }
    }

    private void labexcelManual_Click(object sender, EventArgs e)
    {
      try
      {
        // The LabEXCEL help PDFs live in a Help subfolder of the install folder, one file per
        // language.
        if (germanCulture)
          System.Diagnostics.Process.Start(labexcelPath + "Help\\LabEXCEL_Hilfe.pdf");
        else
          System.Diagnostics.Process.Start(labexcelPath + "Help\\LabEXCEL_Help.pdf");
      }
      catch (Exception ex)
      {
        if (germanCulture)
          MessageBox.Show(ex.Message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        else
          MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
      }
    }

    private void dynamIIManual_Click(object sender, EventArgs e)
    {
      try
      {
        // The PDF path is wrapped in quotes because the file name contains spaces.
        if (germanCulture)
          System.Diagnostics.Process.Start("\"" + dynamIIPath + "DYNAM II Help.pdf\"");
        else
          System.Diagnostics.Process.Start("\"" + dynamIIPath + "DYNAM II Help.pdf\"");
      }
      catch (Exception ex)
      {
        if (germanCulture)
          MessageBox.Show(ex.Message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        else
          MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
      }
    }

    private void wynsertManual_Click(object sender, EventArgs e)
    {
      try
      {
        // Opens the compiled help file from the help subfolder through the shell.
        if (germanCulture)
          System.Diagnostics.Process.Start("\"" + wynsertPath + "help\\Wynsert_de.chm\"");
        else
          System.Diagnostics.Process.Start("\"" + wynsertPath + "help\\Wynsert_de.chm\"");
      }
      catch (Exception ex)
      {
        if (germanCulture)
          MessageBox.Show(ex.Message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        else
          MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
      }
    }

    private void geosoftDemoMovie_Click(object sender, EventArgs e)
    {
      try
      {
        // A local video under the launcher's Media folder is preferred. Otherwise the setting is
        // used: text containing "http" is opened as a web address, anything else is treated as a
        // path relative to StartupPath. StartupPath has no trailing backslash, so that setting
        // must begin with one.
        if (System.IO.File.Exists(Application.StartupPath + "\\Media\\video_mtsoft-640x480.wmv"))
        {
          System.Diagnostics.Process.Start(Application.StartupPath + "\\Media\\video_mtsoft-640x480.wmv");
        }
        else
        {
          if (Properties.Settings.Default.GeosoftMovieAlternativePath.Contains("http"))
            System.Diagnostics.Process.Start(Properties.Settings.Default.GeosoftMovieAlternativePath);
          else
            System.Diagnostics.Process.Start(Application.StartupPath + Properties.Settings.Default.GeosoftMovieAlternativePath);
        }
      }
      catch (Exception)
      {
        if (germanCulture)
          MessageBox.Show("Kein geeingeter Mediaplayer installiert.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        else
          MessageBox.Show("No media player available.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
      }
    }

    private void imageMovie1_Click(object sender, EventArgs e)
    {
      try
      {
        // Opens a fixed web address through the shell; any failure shows the media player message.
        System.Diagnostics.Process.Start(@"http://www.youtube.com/embed/0doCHgJa3Ps");
      }
      catch (Exception)
      {
        if (germanCulture)
          MessageBox.Show("Kein geeingeter Mediaplayer installiert.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        else
          MessageBox.Show("No media player available.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
      }
    }

    private void corporateMovie_Click(object sender, EventArgs e)
    {
      try
      {
        // The setting holds a web address or file, picked by language and opened with its default
        // handler. Every failure is reported as a missing media player.
        if (germanCulture)
          System.Diagnostics.Process.Start(Properties.Settings.Default.CostumerStoryGerman);
        else
          System.Diagnostics.Process.Start(Properties.Settings.Default.CostumerStoryEnglish);
      }
      catch (Exception)
      {
        if (germanCulture)
          MessageBox.Show("Kein geeingeter Mediaplayer installiert.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        else
          MessageBox.Show("No media player available.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
      }
    }

    private void about_Click(object sender, EventArgs e)
    {
      try
      {
        // Opens the address stored in the About setting. The same address is used for both
        // languages.
        System.Diagnostics.Process.Start(Properties.Settings.Default.About);
      }
      catch (Exception)
      {
        if (germanCulture)
          MessageBox.Show("Webbrowser konnte nicht geöffnet werden.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        else
          MessageBox.Show("Web browser cannot be opened.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
      }
    }

    private void levelsoftDemoMovie_Click(object sender, EventArgs e)
    {
      try
      {
        // Same lookup order as geosoftDemoMovie_Click: local Media file first, then the
        // alternative setting, read either as a web address or as a path relative to StartupPath.
        if (System.IO.File.Exists(Application.StartupPath + "\\Media\\Calsaria_Levelsoft_PRO-640x480.wmv"))
        {
          System.Diagnostics.Process.Start(Application.StartupPath + "\\Media\\Calsaria_Levelsoft_PRO-640x480.wmv");
        }
        else
        {
          if (Properties.Settings.Default.LevelsoftMovieAlternativePath.Contains("http"))
          {
            System.Diagnostics.Process.Start(Properties.Settings.Default.LevelsoftMovieAlternativePath);
          }
          else
          {
            System.Diagnostics.Process.Start(Application.StartupPath + Properties.Settings.Default.LevelsoftMovieAlternativePath);
          }
          }
        }
      catch (Exception)
      {
        if (germanCulture)
          MessageBox.Show("Kein geeigneter Mediaplayer installiert.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        else
          MessageBox.Show("No media player available.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
      }
    }

    private void products_Click(object sender, EventArgs e)
    {
      try
      {
        // Opens the product finder address for the current language. Any exception, including an
        // empty setting, shows the browser error.
        if (germanCulture)
          System.Diagnostics.Process.Start(Properties.Settings.Default.ProductsGerman);
        else
          System.Diagnostics.Process.Start(Properties.Settings.Default.ProductsEnglish);
      }
      catch (Exception)
      {
        if (germanCulture)
          MessageBox.Show("Webbrowser konnte nicht geöffnet werden.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        else
          MessageBox.Show("Web browser cannot be opened.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
      }
    }

    private void manuals_Click(object sender, EventArgs e)
    {
      try
      {
        // Opens the manuals address for the current language.
        if (germanCulture)
          System.Diagnostics.Process.Start(Properties.Settings.Default.ManualGerman);
        else
          System.Diagnostics.Process.Start(Properties.Settings.Default.ManualEnglish);
      }
      catch (Exception)
      {
        if (germanCulture)
          MessageBox.Show("Webbrowser konnte nicht geöffnet werden.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        else
          MessageBox.Show("Web browser cannot be opened.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
      }
    }

    private void trainings_Click(object sender, EventArgs e)
    {
      try
      {
        // Opens the trainings address for the current language.
        if (germanCulture)
          System.Diagnostics.Process.Start(Properties.Settings.Default.TrainingsGerman);
        else
          System.Diagnostics.Process.Start(Properties.Settings.Default.TrainingsEnglish);
      }
      catch (Exception)
      {
        if (germanCulture)
          MessageBox.Show("Webbrowser konnte nicht geöffnet werden.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        else
          MessageBox.Show("Web browser cannot be opened.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
      }
    }

    private void faq_Click(object sender, EventArgs e)
    {
      try
      {
        // Opens the support address for the current language.
        if (germanCulture)
          System.Diagnostics.Process.Start(Properties.Settings.Default.SupportGerman);
        else
          System.Diagnostics.Process.Start(Properties.Settings.Default.SupportEnglish);
      }
      catch (Exception)
      {
        if (germanCulture)
          MessageBox.Show("Webbrowser konnte nicht geöffnet werden.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        else
          MessageBox.Show("Web browser cannot be opened.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
      }
    }

    private void swDownloads_Click(object sender, EventArgs e)
    {
      try
      {
        // Opens the general software download address for the current language.
        if (germanCulture)
          System.Diagnostics.Process.Start(Properties.Settings.Default.SoftwareGerman);
        else
          System.Diagnostics.Process.Start(Properties.Settings.Default.SoftwareEnglish);
      }
      catch (Exception)
      {
        if (germanCulture)
          MessageBox.Show("Webbrowser konnte nicht geöffnet werden.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        else
          MessageBox.Show("Web browser cannot be opened.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
      }
    }

    private void levelsoftInstallation_Click(object sender, EventArgs e)
    {
      // Stays false unless the user cancels the warning below. If showing the warning throws, the
      // exception is swallowed and the update continues.
      bool bAbortUpdate = false;
      if (string.IsNullOrEmpty(levelsoftPath) == false)
      {
        // The extra warning appears only when Levelsoft was resolved through the MT-SOFT folder.
        // Cancel is the default button (Button2), so pressing Enter aborts the update.
        if (levelsoftPath.Contains("MT-SOFT"))
        {
          try
          {
            if (germanCulture)
              bAbortUpdate = DialogResult.Cancel == MessageBox.Show("LEVELSOFT PRO wird zur Zeit mit der MT-SOFT-Lizenz verwendet.\n\n" +
                                                                    "Für die Einzelversion von LEVELSOFT PRO ist eine LEVELSOFT PRO Lizenz erforderlich.\n" +
                                                                    " --> OK\n\n" +
                                                                    "Ein Update mit MT-SOFT Lizenz ist nur über Download von MT-SOFT möglich.\n" +
                                                                    " --> Abbrechen",
                                   "Wichtige Mitteilung", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
            else
              bAbortUpdate = DialogResult.Cancel == MessageBox.Show("Actually LEVELSOFT PRO is used with a MT-SOFT license.\n\n" +
                                                                    "However, the singleversion of LEVELSOFT PRO needs a LEVELSOFT PRO license.\n" +
                                                                    " --> OK\n\n" +
                                                                    "Using a MT-SOFT license the update must be done with the downlod of MT-SOFT.\n" +
                                                                    " --> Cancel",
                                   "Important Note", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
          }
          catch (Exception)
          {
          }
        }
      }

      if (!bAbortUpdate)
      {
        try
        {
          if (germanCulture)
            MessageBox.Show("Vor jeder Aktualisierung bitte die Installations-Anleitung konsultieren,\n" +
                        "ansonsten kann die ordnungsgemässe Funktion der CALSARIA Produkte nicht gewährleistet werden.",
                        "Wichtige Mitteilung", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
          else
            MessageBox.Show("Read software installation guide prior to updating any software,\n" +
                        " otherwise software may not work properly.",
                        "Important Note", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

          // After the guide warning, the Levelsoft download setting is opened and the launcher
          // exits. An exception from either step shows the browser error and keeps the form open.
          System.Diagnostics.Process.Start(Properties.Settings.Default.Levelsoft);
          this.TerminateProgram();
        }
        catch (Exception)
        {
          if (germanCulture)
          {
            MessageBox.Show("Webbrowser konnte nicht geöffnet werden.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          }
          else
          {
            MessageBox.Show("Web browser cannot be opened.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          }
        }
      }
    }

    private void mtsoftInstallation_Click(object sender, EventArgs e)
    {
      try
      {
        if (germanCulture)
          MessageBox.Show("Vor jeder Aktualisierung bitte die Installations-Anleitung konsultieren,\n" +
                       "ansonsten kann die ordnungsgemässe Funktion der CALSARIA Produkte nicht gewährleistet werden.",
                       "Wichtige Mitteilung", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
        else
          MessageBox.Show("Read software installation guide prior to updating any software,\n" +
                       " otherwise software may not work properly.",
                       "Important Note", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

        // Shows the guide warning, opens the MT-SOFT download setting, then exits the launcher.
        System.Diagnostics.Process.Start(Properties.Settings.Default.Mtsoft);
        this.TerminateProgram();
      }
      catch (Exception)
      {
        if (germanCulture)
        {
          MessageBox.Show("Webbrowser konnte nicht geöffnet werden.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        else
        {
          MessageBox.Show("Web browser cannot be opened", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
      }
    }

    private void labEXCELInstallation_Click(object sender, EventArgs e)
    {
      try
      {
        if (germanCulture)
          MessageBox.Show("Vor jeder Aktualisierung bitte die Installations-Anleitung konsultieren,\n" +
                       "ansonsten kann die ordnungsgemässe Funktion der CALSARIA Produkte nicht gewährleistet werden.",
                       "Wichtige Mitteilung", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
        else
          MessageBox.Show("Read software installation guide prior to updating any software,\n" +
                       " otherwise software may not work properly.",
                       "Important Note", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

        // Same sequence for the LabEXCEL download setting.
        System.Diagnostics.Process.Start(Properties.Settings.Default.LabExcel);
        this.TerminateProgram();
      }
      catch (Exception)
      {
        if (germanCulture)
        {
          MessageBox.Show("Webbrowser konnte nicht geöffnet werden.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        else
        {
          MessageBox.Show("Web browser cannot be opened.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
      }
    }

    private void DYNAMIIInstallation_Click(object sender, EventArgs e)
    {
      try
      {
        if (germanCulture)
          MessageBox.Show("Vor jeder Aktualisierung bitte die Installations-Anleitung konsultieren,\n" +
                       "ansonsten kann die ordnungsgemässe Funktion der CALSARIA Produkte nicht gewährleistet werden.",
                       "Wichtige Mitteilung", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
        else
          MessageBox.Show("Read software installation guide prior to updating any software,\n" +
                       " otherwise software may not work properly.",
                       "Important Note", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

        // check software app with version in name -> DYNAMIIxxx.exe
        string sPath = Properties.Settings.Default.DynamII;
        // A setting without "http" is taken as a local path whose file name may hold wildcards.
        // Directory.GetFiles looks for matches in the folder part, made absolute with GetFullPath.
        // For example, "D:\Setup\tool_*.exe" with only "tool_1.2.exe" present becomes
        // "D:\Setup\tool_1.2.exe". With zero or several matches the original text is passed on
        // unchanged.
        if (!sPath.Contains("http"))
        {
          string sName = System.IO.Path.GetFileName(sPath);
          // Remove cuts the string at the last occurrence of the file name, leaving the folder
          // with its trailing separator as the search folder.
          string strDirectory = System.IO.Path.GetFullPath(sPath.Remove(sPath.LastIndexOf(sName)));
          string[] strSetupFiles = System.IO.Directory.GetFiles(strDirectory, sName);
          if (strSetupFiles.Length == 1)
          {
            sPath = strSetupFiles[0];
          }
        }

        // Web addresses go straight to the shell. Whatever is started, the launcher then exits.
        System.Diagnostics.Process.Start(sPath);
        this.TerminateProgram();
      }
      catch (Exception)
      {
        if (germanCulture)
        {
          MessageBox.Show("Webbrowser konnte nicht geöffnet werden.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        else
        {
          MessageBox.Show("Web browser cannot be opened", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
      }
    }

    private void WynsertInstallation_Click(object sender, EventArgs e)
    {
      try
      {
        if (germanCulture)
          MessageBox.Show("Vor jeder Aktualisierung bitte die Installations-Anleitung konsultieren,\n" +
                       "ansonsten kann die ordnungsgemässe Funktion der CALSARIA Produkte nicht gewährleistet werden.",
                       "Wichtige Mitteilung", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
        else
          MessageBox.Show("Read software installation guide prior to updating any software,\n" +
                       " otherwise software may not work properly.",
                       "Important Note", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

        // check software app with version in name -> WynsertInstSetupCalsaria5.4.4.0.exe
        string sPath = Properties.Settings.Default.Wynsert;
        // Same wildcard resolution as DYNAMIIInstallation_Click, applied to the Wynsert setting,
        // so a versioned setup file is found without knowing its exact name.
        if (!sPath.Contains("http"))
        {
          string sName = System.IO.Path.GetFileName(sPath);
          string strDirectory = System.IO.Path.GetFullPath(sPath.Remove(sPath.LastIndexOf(sName)));
          string[] strSetupFiles = System.IO.Directory.GetFiles(strDirectory, sName);
          if (strSetupFiles.Length == 1)
          {
            sPath = strSetupFiles[0];
          }
        }

        System.Diagnostics.Process.Start(sPath);
        this.TerminateProgram();
      }
      catch (Exception)
      {
        if (germanCulture)
        {
          MessageBox.Show("Webbrowser konnte nicht geöffnet werden.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        else
        {
          MessageBox.Show("Web browser cannot be opened", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
      }
    }

    private void ZEROMATICInstallation_Click(object sender, EventArgs e)
    {
      try
      {
        if (germanCulture)
          MessageBox.Show("Vor jeder Aktualisierung bitte die Installations-Anleitung konsultieren,\n" +
                       "ansonsten kann die ordnungsgemässe Funktion der CALSARIA Produkte nicht gewährleistet werden.",
                       "Wichtige Mitteilung", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
        else
          MessageBox.Show("Read software installation guide prior to updating any software,\n" +
                       " otherwise software may not work properly.",
                       "Important Note", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

        // check software app with version in name -> setup_ZerotronicCommunicatorCalsaria_6.4.0.0.exe
        string sPath = Properties.Settings.Default.ZEROMATICConfigurator;
        // Same wildcard resolution, applied to the ZEROMATICConfigurator setting.
        if (!sPath.Contains("http"))
        {
          string sName = System.IO.Path.GetFileName(sPath);
          string strDirectory = System.IO.Path.GetFullPath(sPath.Remove(sPath.LastIndexOf(sName)));
          string[] strSetupFiles = System.IO.Directory.GetFiles(strDirectory, sName);
          if (strSetupFiles.Length == 1)
          {
            sPath = strSetupFiles[0];
          }
        }

        System.Diagnostics.Process.Start(sPath);
        this.TerminateProgram();
      }
      catch (Exception)
      {
        if (germanCulture)
        {
          MessageBox.Show("Webbrowser konnte nicht geöffnet werden.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        else
        {
          MessageBox.Show("Web browser cannot be opened", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
      }
    }

    private void ZEROTRONICInstallation_Click(object sender, EventArgs e)
    {
      try
      {
        if (germanCulture)
          MessageBox.Show("Vor jeder Aktualisierung bitte die Installations-Anleitung konsultieren,\n" +
                       "ansonsten kann die ordnungsgemässe Funktion der CALSARIA Produkte nicht gewährleistet werden.",
                       "Wichtige Mitteilung", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
        else
          MessageBox.Show("Read software installation guide prior to updating any software,\n" +
                       " otherwise software may not work properly.",
                       "Important Note", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

        // check software app with version in name -> setup_ZerotronicCommunicatorCalsaria.7.4.0.0.exe
        string sPath = Properties.Settings.Default.ZEROTRONICCommunicator;
        // Same wildcard resolution, applied to the ZEROTRONICCommunicator setting.
        if (!sPath.Contains("http"))
        {
          string sName = System.IO.Path.GetFileName(sPath);
          string strDirectory = System.IO.Path.GetFullPath(sPath.Remove(sPath.LastIndexOf(sName)));
          string[] strSetupFiles = System.IO.Directory.GetFiles(strDirectory, sName);
          if (strSetupFiles.Length == 1)
          {
            sPath = strSetupFiles[0];
          }
        }

        System.Diagnostics.Process.Start(sPath);
        this.TerminateProgram();
      }
      catch (Exception)
      {
        if (germanCulture)
        {
          MessageBox.Show("Webbrowser konnte nicht geöffnet werden.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        else
        {
          MessageBox.Show("Web browser cannot be opened", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
      }
    }

    private void firmwareInstallation_Click(object sender, EventArgs e)
    {
      try
      {
        if (germanCulture)
          MessageBox.Show("Vor jeder Aktualisierung beiligende Anleitung konsultieren,\n" +
                       "ansonsten kann die ordnungsgemässe Funktion der Calsaria Produkte nicht gewährleistet werden.",
                       "Wichtige Mitteilung", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
        else
          MessageBox.Show("Read instruction first before update any software,\n" +
                       " otherwise may the software not working properly.",
                       "Important Note", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

        // check software app with version in name -> setup_FirmwareLoaderCalsaria_1.3.0.0.exe
        string sPath = Properties.Settings.Default.FirmwareLoader;
        // Same wildcard resolution, applied to the FirmwareLoader setting.
        if (!sPath.Contains("http"))
        {
          string sName = System.IO.Path.GetFileName(sPath);
          string strDirectory = System.IO.Path.GetFullPath(sPath.Remove(sPath.LastIndexOf(sName)));
          string[] strSetupFiles = System.IO.Directory.GetFiles(strDirectory, sName);
          if (strSetupFiles.Length == 1)
          {
            sPath = strSetupFiles[0];
          }
        }
        // Unlike the other installer buttons, the launcher keeps running after this one starts.
        System.Diagnostics.Process.Start(sPath);
      }
      catch (Exception)
      {
        if (germanCulture)
        {
          MessageBox.Show("Webbrowser konnte nicht geöffnet werden.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        else
        {
          MessageBox.Show("Web browser cannot be opened.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
      }
    }

    private void installationManual_Click(object sender, EventArgs e)
    { string sCurrentPath;
      // StartupPath has no trailing backslash, so the manual paths in settings are appended to it
      // and must begin with one.
      sCurrentPath = System.Windows.Forms.Application.StartupPath;

      // Installation guide
      try
      {
        if (germanCulture)
        {
          // The bundled guide for the current language is opened if it exists. Otherwise the
          // alternative setting is opened, either as a web address or relative to StartupPath. Any
          // failure shows the "no installation manual" message.
          if (System.IO.File.Exists(sCurrentPath + Properties.Settings.Default.InstallationManualPathGerman))
          {
            System.Diagnostics.Process.Start(sCurrentPath + Properties.Settings.Default.InstallationManualPathGerman);
          }
          else
          {
            if (Properties.Settings.Default.InstallationManualAlternativePathGerman.Contains("http"))
              System.Diagnostics.Process.Start(Properties.Settings.Default.InstallationManualAlternativePathGerman);
            else
              System.Diagnostics.Process.Start(sCurrentPath + Properties.Settings.Default.InstallationManualAlternativePathGerman);
          }
        }
        else
        {
          if (System.IO.File.Exists(sCurrentPath + Properties.Settings.Default.InstallationManualPathEnglish))
          {
            System.Diagnostics.Process.Start(sCurrentPath + Properties.Settings.Default.InstallationManualPathEnglish);
          }
          else
          {
            if (Properties.Settings.Default.InstallationManualAlternativePathEnglish.Contains("http"))
              System.Diagnostics.Process.Start(Properties.Settings.Default.InstallationManualAlternativePathEnglish);
            else
              System.Diagnostics.Process.Start(sCurrentPath + Properties.Settings.Default.InstallationManualAlternativePathEnglish);
          }
        }
      }
      catch (Exception)
      {
        if (germanCulture)
          MessageBox.Show("Kein Installations-Handbuch verfügbar.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        else
          MessageBox.Show("No installation manual available.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
      }
    }

    private void SetupToolTip(ToolTip _tooltip)
    {
      // All delays are in milliseconds: a tip stays up for 10 s, appears after 100 ms and
      // reappears after 500 ms when moving between controls. ShowAlways false means tips appear
      // only while the form is active.
      _tooltip.AutoPopDelay = 10000;
      _tooltip.InitialDelay = 100;
      _tooltip.ReshowDelay = 500;
      _tooltip.ShowAlways = false;
      _tooltip.IsBalloon = true;

      // The tooltip language follows germanCulture, so this must run after MainForm_Load has set
      // it. Only service and download buttons get tips.
      if (germanCulture)
      {
        _tooltip.SetToolTip(this.about, "Verknüpfung zur Homepage der CALSARIA AG");
        _tooltip.SetToolTip(this.faq, "Fragen und Antworten zu den CALSARIA Produkten");
        _tooltip.SetToolTip(this.manuals, "Alle Handbücher im PDF-Format");
        _tooltip.SetToolTip(this.trainings, "Hinweise über Schulungen der CALSARIA AG");
        _tooltip.SetToolTip(this.products, "Produktesuche nach Anwendungsgebiet und Einsatz");
        _tooltip.SetToolTip(this.swDownloads, "Alle Programme der CALSARIA AG zum Herunterladen");
        _tooltip.SetToolTip(this.levelsoftInstallation, "Installation Levelsoft");
        _tooltip.SetToolTip(this.mtsoftInstallation, "Installation MT-SOFT");
        _tooltip.SetToolTip(this.LabEXCELInstallation, "Installation LabEXCEL");
        _tooltip.SetToolTip(this.DYNAMIIInstallation, "Installation calsariaDYNAM");
        _tooltip.SetToolTip(this.WynsertInstallation, "Installation calsariaINSERT");
        _tooltip.SetToolTip(this.ZEROMATICInstallation, "Installation ZEROMATC Configurator");
        _tooltip.SetToolTip(this.ZEROTRONICInstallation, "Installation ZEROTRONIC Communicator");
        _tooltip.SetToolTip(this.firmwareInstallation, "Installation Firmware Loader zur Aktualisierung \nder Firmware der CALSARIA Instrumente");
        _tooltip.SetToolTip(this.corporateMovie, "Unternehmensfilm der CALSARIA AG");
        _tooltip.SetToolTip(this.installationManual, "Installations-Handbuch");

      }
      else
      {
        _tooltip.SetToolTip(this.about, "Link to CALSARIA AG homepage");
        _tooltip.SetToolTip(this.faq, "FAQ about all CALSARIA products");
        _tooltip.SetToolTip(this.manuals, "Manuals to download as PDF files ");
        _tooltip.SetToolTip(this.trainings, "Upcoming CALSARIA trainings");
        _tooltip.SetToolTip(this.products, "Find your CALSARIA product based on your application");
        _tooltip.SetToolTip(this.swDownloads, "All SW Downloads");
        _tooltip.SetToolTip(this.levelsoftInstallation, "Installation Levelsoft");
        _tooltip.SetToolTip(this.mtsoftInstallation, "Installation MT-SOFT");
        _tooltip.SetToolTip(this.LabEXCELInstallation, "Installation LabEXCEL");
        _tooltip.SetToolTip(this.DYNAMIIInstallation, "Installation calsariaDYNAM");
        _tooltip.SetToolTip(this.WynsertInstallation, "Installation calsariaINSERT");
        _tooltip.SetToolTip(this.ZEROMATICInstallation, "Installation ZEROMATC Configurator");
        _tooltip.SetToolTip(this.ZEROTRONICInstallation, "Installation ZEROTRONIC Communicator");
        _tooltip.SetToolTip(this.firmwareInstallation, "Installation Firmware loader to update\n the firmware of CALSARIA instruments");
        _tooltip.SetToolTip(this.corporateMovie, "Corporate movie of CALSARIA AG");
        _tooltip.SetToolTip(this.installationManual, "Installation manual");
      }
    }

    /// <summary>
    /// Environment.Exit ends the process at once with code 0, skipping the normal form closing.
    /// Settings not saved before this call are lost.
    /// </summary>
    private void TerminateProgram()
    {
      // Kill in any case
      Environment.Exit(0);
    }

    /// <summary>
    /// Runs on a thread-pool thread, so it only writes fields and reads settings and never touches
    /// controls. For each product, a download setting containing "http" means the newest version is
    /// read from that product's version-info page. Otherwise the local setup file's ProductVersion
    /// is read. Most failures end as an empty string. A null from SearchVersion is kept, except for
    /// the ZEROTRONIC entry.
    /// </summary>
    private void bgInternetAccess_DoWork(object sender, DoWorkEventArgs e)
    {
      // Levelsoft
      if ((Properties.Settings.Default.Levelsoft != null) && (Properties.Settings.Default.Levelsoft.Contains("http")))
      {
        // The page is searched for the product name after its "Applications:" marker; see
        // SearchVersion.
        sVersionLevelsoft = SearchVersion(Properties.Settings.Default.LevelsoftVersionInfo, "LEVELSOFT PRO");
      }
      else
      {
        try
        {
          // A local setup file supplies its ProductVersion. A missing file throws and is caught,
          // giving an empty string.
          sVersionLevelsoft = FileVersionInfo.GetVersionInfo(Properties.Settings.Default.Levelsoft).ProductVersion;
        }
        catch
        {
          sVersionLevelsoft = "";
        }
      }
      // MT-SOFT
      if ((Properties.Settings.Default.Mtsoft != null) && (Properties.Settings.Default.Mtsoft.Contains("http")))
      {
        // Same choice for MT-SOFT: web page lookup for a download address, local setup file
        // otherwise.
        sVersionMTSoft = SearchVersion(Properties.Settings.Default.MTSoftVersionInfo, "MT-SOFT");
      }
      else
      {
        try
        {
          sVersionMTSoft = FileVersionInfo.GetVersionInfo(Properties.Settings.Default.Mtsoft).ProductVersion;
        }
        catch
        {
          sVersionMTSoft = "";
        }
      }

      // LabEXCEL
      if ((Properties.Settings.Default.LabEXCELVersionInfo != null) && (Properties.Settings.Default.LabExcel.Contains("http")))
      {
        // The condition checks LabEXCELVersionInfo for null but reads LabExcel itself for "http",
        // so LabExcel must not be null either.
        sVersionLabEXCEL = SearchVersion(Properties.Settings.Default.LabEXCELVersionInfo, "LABEXCEL WyBus");
      }
      else
      {
        //C:\Program Files\LabEXCEL_WyBus_v.4.4.0.8\Setup\LabEXCEL_WyBus_Volume9_v.4.4.0.8\Version.txt
        string sVersionFileName = Properties.Settings.Default.LabExcel;
        // The local setup path must contain "Volume": everything from there on is replaced by
        // "Version.txt". The example path above becomes "C:\Program
        // Files\LabEXCEL_WyBus_v.4.4.0.8\Setup\LabEXCEL_WyBus_Version.txt". Without "Volume",
        // Remove throws, and the lookups after this one do not run.
        sVersionFileName = sVersionFileName.Remove(sVersionFileName.IndexOf("Volume")) + "Version.txt";
        if (File.Exists(sVersionFileName))
        {
          TextReader tr = new StreamReader(sVersionFileName);
          string data = tr.ReadToEnd();
          tr.Close();

          // Unlike SearchVersion, there is no position comparison here: any four-part match in the
          // file wins over a three-part one. If neither matches, or the file is missing,
          // sVersionLabEXCEL stays null.
          Match matchFourDigits = Regex.Match(data, @"([0-9]+).([0-9]+).([0-9]+).([0-9]+)");
          Match matchThreeDigits = Regex.Match(data, @"([0-9]+).([0-9]+).([0-9]+)");

          if (matchFourDigits.Captures.Count > 0)
          {
            sVersionLabEXCEL = matchFourDigits.Value;
          }
          else if (matchThreeDigits.Captures.Count > 0)
          {
            sVersionLabEXCEL = matchThreeDigits.Value;
          }
        }
      }

      // DynamII
      if ((Properties.Settings.Default.DynamIIVersionInfo != null) && (Properties.Settings.Default.DynamII.Contains("http")) && (!Properties.Settings.Default.DynamII.Contains("DYNAM II - *.*.*.exe")))
      {
        // The web lookup runs only for a download address that is not the local wildcard file
        // name. Wildcard settings fall through to the file branch below.
        sVersionDynamII = SearchVersion(Properties.Settings.Default.DynamIIVersionInfo, "DYNAM II");
      }
      else
      {
        // A wildcard setup name is first resolved to the single matching file; see
        // DYNAMIIInstallation_Click. With zero or several matches the wildcard path reaches
        // GetVersionInfo, which fails, so the version becomes "".
        string sPathAndFile = Properties.Settings.Default.DynamII;
        // check software app with version in name -> DYNAMIIxxx.exe
        if (sPathAndFile.Contains("DYNAM II - *.*.*.exe"))
        {
          string sName = System.IO.Path.GetFileName(sPathAndFile);
          string strDirectory = System.IO.Path.GetFullPath(sPathAndFile.Remove(sPathAndFile.LastIndexOf(sName)));
          string[] strSetupFiles = System.IO.Directory.GetFiles(strDirectory, sName);
          if (strSetupFiles.Length == 1)
          {
            sPathAndFile = strSetupFiles[0];
          }
        }
        try
        {
          sVersionDynamII = FileVersionInfo.GetVersionInfo(sPathAndFile).ProductVersion;
        }
        catch
        {
          sVersionDynamII = "";
        }
      }

      // Wynsert
      if ((Properties.Settings.Default.Wynsert != null) && (Properties.Settings.Default.Wynsert.Contains("http")))
      {
        // Same choice for Wynsert: web page lookup for a download address, local setup file
        // otherwise.
        sVersionWynsert = SearchVersion(Properties.Settings.Default.WynsertVersionInfo, "Wynsert");
      }
      else
      {
        try
        {
          sVersionWynsert = FileVersionInfo.GetVersionInfo(Properties.Settings.Default.Wynsert).ProductVersion;
        }
        catch
        {
          sVersionWynsert = "";
        }
      }

      // ZEROMATIC Configurator
      if ((Properties.Settings.Default.ZEROMATICConfigurator != null) && (Properties.Settings.Default.ZEROMATICConfigurator.Contains("http")))
      {
        // Same choice for the ZEROMATIC configurator.
        sVersionZEROMATICConfigurator = SearchVersion(Properties.Settings.Default.ZEROMATICConfiguratorVersionInfo, "ZEROMATIC Configurator");
      }
      else
      {
        try
        {
          sVersionZEROMATICConfigurator = FileVersionInfo.GetVersionInfo(Properties.Settings.Default.ZEROMATICConfigurator).ProductVersion;
        }
        catch
        {
          sVersionZEROMATICConfigurator = "";
        }
      }

      // ZEROTRONIC Communicator
      if ((Properties.Settings.Default.ZEROTRONICCommunicator != null) && (Properties.Settings.Default.ZEROTRONICCommunicator.Contains("http")))
      {
        sVersionZEROTRONICCommunicator = SearchVersion(Properties.Settings.Default.ZEROTRONICCommunicatorVersionInfo, "Zerotronic Communicator");
        // A failed page lookup is turned into an empty string here, so this field is never null
        // after the worker finishes.
        if (sVersionZEROTRONICCommunicator == null)
        {
          sVersionZEROTRONICCommunicator = "";
        }
      }
      else
      {
        try
        {
          sVersionZEROTRONICCommunicator = FileVersionInfo.GetVersionInfo(Properties.Settings.Default.ZEROTRONICCommunicator).ProductVersion;
        }
        catch
        {
          sVersionZEROTRONICCommunicator = "";
        }
      }

      // Firmware loader
      if ((Properties.Settings.Default.FirmwareLoaderVersionInfo != null) && (Properties.Settings.Default.FirmwareLoader.Contains("http")) && (!Properties.Settings.Default.FirmwareLoader.Contains("setup_FirmwareLoaderCalsaria.*.*.*.exe")))
      {
        // Web lookup only for a download address that is not the firmware-loader wildcard setup
        // name.
        sVersionFirmwareLoader = SearchVersion(Properties.Settings.Default.FirmwareLoaderVersionInfo, "FirmwareLoaderCalsaria");
      }
      else
      {
        // A local setting naming the firmware-loader setup is resolved against the files in its
        // folder, as for DynamII. A single match gives the real file whose version is then read.
        string sPathAndFile = Properties.Settings.Default.FirmwareLoader;
        // check software app with version in name -> setup_FirmwareLoaderCalsaria.1.3.0.0.exe
        if (sPathAndFile.Contains("setup_FirmwareLoaderCalsaria"))
        {
          string sName = System.IO.Path.GetFileName(sPathAndFile);
          string strDirectory = System.IO.Path.GetFullPath(sPathAndFile.Remove(sPathAndFile.LastIndexOf(sName)));
          string[] strSetupFiles = System.IO.Directory.GetFiles(strDirectory, sName);
          if (strSetupFiles.Length == 1)
          {
            sPathAndFile = strSetupFiles[0];
          }
        }
        try
        {
          sVersionFirmwareLoader = FileVersionInfo.GetVersionInfo(sPathAndFile).ProductVersion;
        }
        catch
        {
          sVersionFirmwareLoader = "";
        }
      }
    }

    /// <summary>
    /// BackgroundWorker raises this on the thread that started it, here the UI thread, so the
    /// download buttons can be changed directly. It also runs when DoWork threw, and then shows
    /// whatever fields were set.
    /// </summary>
    private void bgInternetAccess_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      // Each version goes on a new line under the button label. A null field adds nothing after
      // the line break, because string concatenation treats null as empty. The handler runs once
      // per worker run, so the text is added only once.
      levelsoftInstallation.Text += "\r\n" + sVersionLevelsoft;
      mtsoftInstallation.Text += "\r\n" + sVersionMTSoft;
      LabEXCELInstallation.Text += "\r\n" + sVersionLabEXCEL;
      DYNAMIIInstallation.Text += "\r\n" + sVersionDynamII;
      WynsertInstallation.Text += "\r\n" + sVersionWynsert;
      ZEROMATICInstallation.Text += "\r\n" + sVersionZEROMATICConfigurator;
      ZEROTRONICInstallation.Text += "\r\n" + sVersionZEROTRONICCommunicator;
      firmwareInstallation.Text += "\r\n" + sVersionFirmwareLoader;
    }


  }

}
