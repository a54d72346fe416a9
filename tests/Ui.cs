using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Software_tester;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Base of the window tests. The program reads its JSON files from Application.StartupPath, which
/// under dotnet test is the test host's folder: the shipped files are put there for each test and
/// whatever was there before is put back afterwards, with the shared state and the open windows.
/// </summary>
public abstract class Ui : IDisposable
{
    static readonly string[] Files = { "config.json", "adcConfig.json" };
    readonly Dictionary<string, byte[]> saved = new Dictionary<string, byte[]>();

    protected Ui()
    {
        foreach (string file in Files)
        {
            string path = Path.Combine(Application.StartupPath, file);
            byte[] shipped = File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file));
            saved[file] = File.Exists(path) ? File.ReadAllBytes(path) : null;
            File.WriteAllBytes(path, shipped);
        }
    }

    public virtual void Dispose()
    {
        foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Close();
        GlobalConfig.StateOpenPort = false;
        GlobalConfig.StateOfSettingForm = GlobalConfig.formClose;
        for (int i = 0; i < 3; i++) GlobalConfig.convention[i] = string.Empty;
        for (int i = 0; i < 2; i++) GlobalConfig.adc_convention[i] = string.Empty;
        foreach (string file in Files)
        {
            string path = Path.Combine(Application.StartupPath, file);
            if (saved[file] == null) File.Delete(path); else File.WriteAllBytes(path, saved[file]);
        }
    }

    protected static string StartupFile(string file) => Path.Combine(Application.StartupPath, file);

    protected static void WriteJson(string file, object value) => File.WriteAllText(StartupFile(file), JsonConvert.SerializeObject(value));

    protected static void SetHostPort(string port)
    {
        JArray ports = JArray.Parse(File.ReadAllText(StartupFile("config.json")));
        ports[0]["Port"] = port;
        File.WriteAllText(StartupFile("config.json"), ports.ToString());
    }

    protected static ConfigObject Port(string name, string port, int baudrate, int dataSize, int stopBits, string parity, int timeout, int maxLenght, string endMessage) =>
        new ConfigObject { Name = name, Port = port, Baudrate = baudrate, DataSize = dataSize, StopBits = stopBits, Parity = parity, Timeout = timeout, MaxLenght = maxLenght, EndMessage = endMessage };

    /// <summary>A private field of a form or control, by its name in the Designer file.</summary>
    protected static T Field<T>(object owner, string name) =>
        (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);

    protected static void Click(object owner, string button) => Field<Button>(owner, button).PerformClick();

    /// <summary>Runs the action, closes every MessageBox it opens and returns their texts.</summary>
    protected static List<string> Messages(Action action)
    {
        List<string> texts = new List<string>();
        System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 50 };
        closer.Tick += (s, e) =>
        {
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
            {
                texts.Add(Field<string>(box, "msgbox_text"));
                box.Close();
            }
        };
        closer.Start();
        try { action(); }
        finally { closer.Dispose(); }
        return texts;
    }

    /// <summary>Lets the forms' timers run until the condition holds, for at most five seconds.</summary>
    protected static bool Pump(Func<bool> condition)
    {
        DateTime end = DateTime.Now.AddSeconds(5);
        while (!condition() && DateTime.Now < end)
        {
            Application.DoEvents();
            Thread.Sleep(10);
        }
        return condition();
    }

    protected static string Json(object value) => JsonConvert.SerializeObject(value);
}
