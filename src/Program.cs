/*
 * Starts the application: it hooks loading of the SQLite assembly from an x64 or x86 subfolder
 * chosen by the process bitness, then runs the main form with visual styles enabled.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace jalvaNor
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // Any failure here is swallowed so the main form still opens even if the SQLite file
            // cannot be loaded.
            try
            {
                AssemblyResolver.HandleUnresovledAssemblies();
            }
            catch { }


            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FMMAIN());
        }

        public class AssemblyResolver
        {
            /// <summary>
            /// Set after a successful load, so a later call registers no second handler.
            /// </summary>
            public static bool _assembliesResolved = false;

            public static void HandleUnresovledAssemblies()
            {

                if (!_assembliesResolved)
                {

                    var appDomain = AppDomain.CurrentDomain;
                    // A failed bind of the SQLite library is answered with the copy loaded below.
                    appDomain.AssemblyResolve += (sender, args) => args.Name.StartsWith("System.Data.SQLite,") ? HandleAssemblyResolve() : null;

                    // Loads the SQLite file at once, before any failed bind asks for it.
                    HandleAssemblyResolve();
                }

            }
            public static Assembly HandleAssemblyResolve()
            {
                Assembly rtnAssembly;

                var appDir = Assembly.GetExecutingAssembly().Location;
                appDir = Path.GetDirectoryName(appDir);

                // A 64-bit process loads the file from the x64 subfolder of the executable's
                // folder, and a 32-bit process from x86.
                if (Environment.Is64BitProcess)
                {
                    appDir = Path.Combine(appDir, @"x64\", "System.Data.SQLite.dll");
                }
                else
                {
                    appDir = Path.Combine(appDir, "x86\\", "System.Data.SQLite.dll");
                }

                rtnAssembly = Assembly.LoadFrom(appDir);

                _assembliesResolved = true;

                return rtnAssembly;
            }
        }
    }
}
