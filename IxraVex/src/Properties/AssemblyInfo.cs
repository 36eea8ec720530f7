using System.Reflection;

// The program's version, which About (Personal.frmAbout.AssemblyVersion) shows and the cloud requests name
// (inferred: from frmMain.tsAbout_Click, which names the application's version "3.0.0").
[assembly: AssemblyVersion("3.0.0")]
