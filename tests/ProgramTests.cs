using System;
using System.IO;
using System.Windows.Forms;
using Xunit;
using coresuiteSupport;

public class ProgramTests
{
    static readonly string BaseDirectory = Path.GetDirectoryName(typeof(Program).Assembly.Location);

    [Fact]
    public void LoadAssemblyLoadsTheFileBytes()
    {
        var assembly = Program.LoadAssembly(Path.Combine(BaseDirectory, "coresuite.exe"));

        Assert.NotNull(assembly.GetType("coresuiteSupport.Program"));
    }

    [Fact]
    public void InvokeLoaderStartsTheInstallerInTheDirectory()
    {
        var output = new StringWriter();
        Console.SetOut(output);

        Program.InvokeLoader(BaseDirectory, true);

        Assert.Contains("Installer_01 started in " + BaseDirectory + ": ", output.ToString());
    }

    [Fact]
    public void InvokeLoaderShowsACrashDialogWhenStartThrows()
    {
        string caption = null;
        var timer = new Timer { Interval = 200 };
        timer.Tick += (sender, e) =>
        {
            if (Application.OpenForms.Count == 0) return;
            timer.Stop();
            caption = Application.OpenForms[0].Text;
            Application.OpenForms[0].Close();
        };
        timer.Start();

        Program.InvokeLoader(Path.Combine(BaseDirectory, "missing"), true);

        timer.Stop();
        Assert.Equal("coresuite", caption);
    }
}
