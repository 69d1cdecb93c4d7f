using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace coresuiteSupport
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main()
        {
            string directory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            InvokeLoader(directory, true);
        }

        public static void InvokeLoader(string currentDirectory, bool retry)
        {
            object Controller = null;

            try
            {
                Assembly SAPIntern = AppDomain.CurrentDomain.Load("Installer_01");

                Controller = SAPIntern.CreateInstance("coresuiteFrameworkSupport.Installer_01.Installer_01");
            }
            catch (Exception e)
            {
                if (retry == false)
                {
                    MessageBox.Show("coresuite.exe:\nCould not load Installer.dll. Please contact your SAP sales partner.\n\nMessage: " + e.Message, "coresuite",
                        MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    Application.Exit();
                }
                else
                {
                    currentDirectory = AppDomain.CurrentDomain.BaseDirectory;
                    InvokeLoader(currentDirectory, false);
                }
                return;
            }

            try
            {
                const BindingFlags flags = BindingFlags.InvokeMethod;
                Controller.GetType().InvokeMember("Start",flags,null,Controller,new object [] {currentDirectory });
                Application.Run();
            }
            catch (Exception e)
            {
                MessageBox.Show("coresuite.exe:\nCrash detected. Please contact your SAP sales partner.\n\nMessage: " + e, "coresuite",
                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
                Application.Exit();
            }
        }

        public static Assembly LoadAssembly(string path)
        {
            byte[] Data = null;

            using (System.IO.FileStream Input = new FileStream(path, FileMode.Open))
            {
                Data = new byte[Input.Length];
                Input.Read(Data, 0, Data.Length);
            }

            return AppDomain.CurrentDomain.Load(Data);
        }

    }
}
