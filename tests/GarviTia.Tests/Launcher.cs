using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GarviTia.Tests
{
  /// <summary>
  /// Opens MainForm as Program does, with the real Settings, and drives it as a user: clicks,
  /// message boxes answered by a timer, stand-in programs that record that they ran.
  /// </summary>
  static class Launcher
  {
    public static readonly string Root = Path.Combine(Path.GetTempPath(), "garvitia-tests-" + Process.GetCurrentProcess().Id);
    /// <summary>Where the stand-ins write; a new file for each test, as they run on after it.</summary>
    public static string Marker;
    /// <summary>This test exe where it was built (xunit runs a shadow copy); beside it, the child's StartupPath.</summary>
    public static readonly string TestExe = new Uri(typeof(Launcher).Assembly.CodeBase).LocalPath;
    public const string AppPaths = @"Software\Microsoft\Windows\CurrentVersion\App Paths\";

    static Launcher()
    {
      // Mono's registry lives in files; this process gets a folder of its own before it first
      // touches the registry.
      Directory.CreateDirectory(Root);
      Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Root, "registry"));
    }

    /// <summary>
    /// Child process for the jobs that end in Environment.Exit:
    /// GarviTia.Tests.exe culture button[,button] [Setting=value ...]. Exit code 3: the launcher stayed.
    /// </summary>
    public static int Main(string[] args)
    {
      MainForm form = Open(args[0], args.Skip(2).ToArray());
      foreach (string button in args[1].Split(','))
        Click(form, button);
      return 3;
    }

    public static ApplicationSettingsBase Settings
    {
      get { return (ApplicationSettingsBase)typeof(MainForm).Assembly.GetType("GarviTia.Properties.Settings").GetProperty("Default").GetValue(null); }
    }

    public static T Get<T>(object owner, string field)
    {
      return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
    }

    /// <summary>A new empty folder, returned with its trailing slash as the settings want it.</summary>
    public static string Folder()
    {
      return Directory.CreateDirectory(Path.Combine(Root, Guid.NewGuid().ToString("N"))).FullName + "/";
    }

    /// <summary>Settings as on a new machine, with the given settings ("Name=value").</summary>
    public static void Reset(params string[] settings)
    {
      Settings.Reset();
      foreach (string setting in settings)
      {
        string[] pair = setting.Split(new[] { '=' }, 2);
        Settings[pair[0]] = pair[1];
      }
    }

    /// <summary>Shows a new MainForm under the culture and waits until its version check is done.</summary>
    public static MainForm Open(string culture, params string[] settings)
    {
      Reset(settings);
      Thread.CurrentThread.CurrentCulture = new CultureInfo(culture);
      MainForm form = new MainForm();
      try
      {
        form.Show();
      }
      finally
      {
        // The form reads the registry only while it loads; a test's keys go with it.
        Registry.LocalMachine.DeleteSubKeyTree(@"Software\Microsoft", false);
      }
      Pump(() => Get<Button>(form, "firmwareInstallation").Text.Contains("\n"));
      return form;
    }

    public static void Pump(Func<bool> done)
    {
      for (int i = 0; i < 500 && !done(); i++)
      {
        Application.DoEvents();
        Thread.Sleep(10);
      }
    }

    /// <summary>
    /// Clicks the form's button; each message box it shows is answered with the next of
    /// answers ("OK" after they run out). Returns each box as "caption|text".
    /// </summary>
    public static List<string> Click(MainForm form, string button, params string[] answers)
    {
      List<string> boxes = new List<string>();
      System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
      timer.Tick += delegate
      {
        foreach (Form box in Application.OpenForms.Cast<Form>().ToArray().Where(f => f.GetType().Name == "MessageBoxForm"))
        {
          string answer = boxes.Count < answers.Length ? answers[boxes.Count] : "OK";
          boxes.Add(box.Text + "|" + typeof(Form).Assembly.GetType("System.Windows.Forms.MessageBox+MessageBoxForm")
            .GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
          Console.WriteLine(boxes.Last());
          box.Controls.OfType<Button>().First(b => b.Text == answer).PerformClick();
        }
      };
      timer.Start();
      Get<Button>(form, button).PerformClick();
      timer.Stop();
      return boxes;
    }

    /// <summary>A stand-in for a program, document or setup: when started it writes its name to Marker.</summary>
    public static string Script(string path, string name)
    {
      Directory.CreateDirectory(Path.GetDirectoryName(path));
      File.WriteAllText(path, "#!/bin/sh\necho '" + name + "' >> '" + Marker + "'\n");
      Process.Start("chmod", "+x '" + path + "'").WaitForExit();
      return path;
    }

    /// <summary>A copy of this test exe, which has a version resource (2.3.4.5).</summary>
    public static string VersionedExe(string path)
    {
      Directory.CreateDirectory(Path.GetDirectoryName(path));
      File.Copy(TestExe, path, true);
      return path;
    }

    /// <summary>What the stand-ins wrote to Marker, after waiting until it holds count lines.</summary>
    public static string[] Ran(int count = 1)
    {
      Pump(() => File.Exists(Marker) && File.ReadAllLines(Marker).Length >= count);
      return File.Exists(Marker) ? File.ReadAllLines(Marker) : new string[0];
    }

    /// <summary>Runs the child Main with its own HOME; returns its exit code and output.</summary>
    public static Tuple<int, string> Child(params string[] args)
    {
      ProcessStartInfo info = new ProcessStartInfo("mono", string.Join(" ", new[] { TestExe }.Concat(args).Select(a => "\"" + a + "\"")))
      {
        UseShellExecute = false,
        RedirectStandardOutput = true,
        RedirectStandardError = true,
      };
      info.EnvironmentVariables["HOME"] = Folder();
      using (Process child = Process.Start(info))
      {
        string output = child.StandardOutput.ReadToEnd() + child.StandardError.ReadToEnd();
        child.WaitForExit();
        return Tuple.Create(child.ExitCode, output);
      }
    }

    /// <summary>Serves each path's page on 127.0.0.1; other paths get 404.</summary>
    public static HttpListener Serve(out string url, Dictionary<string, string> pages)
    {
      System.Net.Sockets.TcpListener free = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
      free.Start();
      url = "http://127.0.0.1:" + ((IPEndPoint)free.LocalEndpoint).Port + "/";
      free.Stop();
      HttpListener listener = new HttpListener();
      listener.Prefixes.Add(url);
      listener.Start();
      new Thread(() =>
      {
        while (listener.IsListening)
        {
          HttpListenerContext context;
          try { context = listener.GetContext(); } catch (Exception) { return; }
          string page;
          if (!pages.TryGetValue(context.Request.Url.AbsolutePath, out page))
            context.Response.StatusCode = 404;
          else
            using (StreamWriter writer = new StreamWriter(context.Response.OutputStream))
              writer.Write(page);
          context.Response.Close();
        }
      }) { IsBackground = true }.Start();
      return listener;
    }

    /// <summary>The tooltip text that MainForm_Load's own ToolTip gives the control.</summary>
    public static string ToolTipOf(Control control)
    {
      object key = typeof(Control).GetField("MouseEnterEvent", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
      EventHandlerList events = (EventHandlerList)typeof(Component).GetProperty("Events", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(control);
      ToolTip tip = events[key].GetInvocationList().Select(d => d.Target).OfType<ToolTip>().Last();
      return tip.GetToolTip(control);
    }
  }
}
