using System;
using System.IO;
using Xunit;
using coresuiteSupport;

public class ProgramTests
{
    [Fact]
    public void LoadAssemblyLoadsTheFileBytes()
    {
        var assembly = Program.LoadAssembly(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "coresuite.exe"));

        Assert.NotNull(assembly.GetType("coresuiteSupport.Program"));
    }
}
