// Stand-in for Installer_01.dll, which is shipped separately and not available here.
using System;
using System.IO;
using System.Windows.Forms;

namespace coresuiteFrameworkSupport.Installer_01
{
    public class Installer_01
    {
        public void Start(string currentDirectory)
        {
            Console.WriteLine("Installer_01 started in " + currentDirectory + ": " + Directory.GetFiles(currentDirectory).Length + " files");
            Application.Exit();
        }
    }
}
