using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security.Permissions;

// General Information about an assembly is controlled through the following
// set of attributes. Change these attribute values to modify the information
// associated with an assembly.
[assembly: AssemblyTitle("Galdevia.IPOffice.Manager")]
[assembly: AssemblyDescription("Galdevia IP Office Software Programming")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("Galdevia")]
[assembly: AssemblyProduct("Galdevia IP Office Manager")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]
[assembly: SecurityPermission(SecurityAction.RequestMinimum, UnmanagedCode = true)]

[assembly: CLSCompliant(false)]

#region Internal Information

[assembly: AssemblyVersion("14.2.0.0")]
[assembly: AssemblyFileVersion("14.2.0.0")]

[assembly: ComVisible(false)]
[assembly: Guid("6a94eed6-9df5-442f-ba8d-370cba1dd5ac")]

#endregion Internal Information
