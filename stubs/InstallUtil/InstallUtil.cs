// Stand-in for the installer host (installutil.exe). Mono's installutil hands the installer no
// InstallContext, drops /name=value options and runs Install for /u as well, so it cannot run
// Installer1. This host does only what installutil does for it: loads the assembly, fills the
// context from /name=value, and runs Install then Commit, or Uninstall with /u.
using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
using System.Linq;
using System.Reflection;

static class InstallUtil
{
    static int Main(string[] args)
    {
        bool uninstall = args.Contains("/u");
        string path = args.Last();
        var context = new InstallContext();
        foreach (var a in args.Where(a => a.StartsWith("/") && a.Contains("=") && a != path))
            context.Parameters[a.Substring(1, a.IndexOf('=') - 1)] = a.Substring(a.IndexOf('=') + 1);
        foreach (var t in Assembly.LoadFrom(path).GetTypes().Where(t => typeof(Installer).IsAssignableFrom(t)
                 && t.GetCustomAttributes(typeof(RunInstallerAttribute), false).Cast<RunInstallerAttribute>().Any(r => r.RunInstaller)))
        {
            var installer = (Installer)Activator.CreateInstance(t);
            installer.Context = context;
            var state = new Hashtable();
            try
            {
                if (uninstall) installer.Uninstall(state);
                else { installer.Install(state); installer.Commit(state); }
                Console.WriteLine(t.FullName + (uninstall ? ": uninstalled" : ": installed"));
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(t.FullName + ": " + e.GetType().Name + ": " + e.Message);
                return 1;
            }
        }
        return 0;
    }
}
