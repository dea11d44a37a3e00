/*
 * Declares a COM-visible IServiceProvider contract that exposes two IMsDotNETClassLibrary lists,
 * Load overloads that take nothing, a SupportedProjectType or a project helper, and loading of one
 * library from a file.
 */
using System;
using System.Collections.Generic;
using NationalInstruments.MeasurementStudio.Interfaces80;
using System.Runtime.InteropServices;

namespace NationalInstruments.MeasurementStudio.Interfaces86
{
    /// <summary>
    /// The GUID is the COM interface ID, and with IUnknown layout COM callers bind to members by
    /// their order, so reordering members breaks them.
    /// </summary>
    [GuidAttribute("EE1D16D6-D60D-495a-9729-1671F94DAFFB")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMsDotNETClassLibraryLoader2008 : IServiceProvider
    {
        List<IMsDotNETClassLibrary> AllClassLibraries { get; }
        List<IMsDotNETClassLibrary> MStudioClassLibraries { get; }
        void Load();
        void Load(SupportedProjectType projectType);
        void Load(IMsDotNETProjectHelper projectHelper);
        void Load(IMsAspProjectHelper projectHelper);
        void Load(IMsVCProjectHelper2008 projectHelper);
        IMsDotNETClassLibrary LoadClassLibraryFromFile(string fileName);
    }
}
