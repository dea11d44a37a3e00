/*
 * Declares a COM-visible IServiceProvider contract that exposes three IMsVCClassLibrary lists,
 * Load with or without an IMsVCProjectHelper2008, and loading of one library from a file.
 */
using System;
using System.Collections.Generic;
using NationalInstruments.MeasurementStudio.Interfaces80;
using System.Runtime.InteropServices;

namespace NationalInstruments.MeasurementStudio.Interfaces86
{
    /// <summary>
    /// The GUID is the COM interface ID and member order sets the vtable, so keep both as they are.
    /// </summary>
    [GuidAttribute("64E25847-5177-47ca-B134-8EDDA5F17A72")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMsVCClassLibraryLoader2008 : IServiceProvider
    {
        List<IMsVCClassLibrary> AllClassLibraries { get; }
        List<IMsVCClassLibrary> MStudioClassLibraries { get; }
        List<IMsVCClassLibrary> InstrumentDriverClassLibraries { get; }
        void Load();
        void Load(IMsVCProjectHelper2008 projectHelper);
        IMsVCClassLibrary LoadClassLibraryFromFile(string fileName);
    }
}
