/*
 * Prints what a COM caller binds to in the built contracts: each interface's ID and type, and its
 * own members by vtable slot (slots 0 to 2 are IUnknown's), then the assembly's version.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using NationalInstruments.MeasurementStudio.Interfaces86;

foreach (Type contract in new[] { typeof(IMsVCProjectHelper2008), typeof(IMsDotNETClassLibraryLoader2008), typeof(IMsVCClassLibraryLoader2008) })
{
    Console.WriteLine($"{contract.Name} {{{contract.GUID.ToString().ToUpperInvariant()}}} {contract.GetCustomAttribute<InterfaceTypeAttribute>().Value}");
    int slot = 3;
    foreach (MethodInfo member in contract.GetMethods().OrderBy(m => m.MetadataToken))
    {
        Console.WriteLine($"  {slot++,2}  {member}");
    }
}
Console.WriteLine($"Version {typeof(IMsVCProjectHelper2008).Assembly.GetName().Version}");
