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
    public MainFormTests()
    {
      Marker = Path.Combine(Root, Guid.NewGuid() + ".txt");
    }

    [Fact]
    public void Start_OpensAtMaximumSizeSavesSizeAndShowsProductVersion()
    {
      Reset();
      Settings["Size"] = new Size(1, 1);
      MainForm shown = null;
      Size size = Size.Empty;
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
      typeof(MainForm).Assembly.EntryPoint.Invoke(null, null);

      Assert.Equal(new Size(800, 685), shown.MaximumSize);
      Assert.Equal(shown.MaximumSize, size);
      Assert.Equal(size, Settings["Size"]);
      Assert.Equal(FileVersionInfo.GetVersionInfo(typeof(MainForm).Assembly.Location).ProductVersion, Get<Label>(shown, "lblVersion").Text);
    }
  }
}
