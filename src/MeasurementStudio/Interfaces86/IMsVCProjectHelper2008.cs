/*
 * Declares a COM-visible contract for a helper around one Visual C++ project, and the helper also
 * serves as IMsProjectHelper and IServiceProvider. Read-only members report the project's output
 * kind, paths, references, MFC linkage and version state. Other members add files, write StdAfx
 * with or without NIIncludes, apply selected .NET or C++ class libraries, and show dialogs that
 * return a wizardResult. The underlying VCProject and a ProjectUpdated event are exposed for
 * callers.
 */
using System;
using System.Collections.Generic;
using NationalInstruments.MeasurementStudio.Interfaces80;
using Microsoft.VisualStudio.VCProjectEngine;
using EnvDTE;
using System.Runtime.InteropServices;

namespace NationalInstruments.MeasurementStudio.Interfaces86
{
    /// <summary>
    /// Under InterfaceIsIUnknown, COM callers reach members by vtable position, so add new members
    /// at the end and keep this GUID.
    /// </summary>
    [GuidAttribute("12702C3E-FD1A-4ea2-93B3-F9143E4064CF")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMsVCProjectHelper2008 : IMsProjectHelper, IServiceProvider
    {
        string PchPath { get; }
        bool IsExe { get; }
        bool IsDll { get; }
        bool IsStaticLibrary { get; }
        string Directory { get; }
        bool IsCvi { get; }
        bool UsesManagedExtensions { get; }
        List<string> References { get; }
        /// <summary>
        /// Keys come back ordered by the default string comparer, which is culture-sensitive.
        /// </summary>
        SortedDictionary<string, string> GetProjectMapFromWorkspace(string workspaceFile);
        VCFile GetVCFile(string path);
        VCFilter GetVCFilter(string path);
        VCFile AddToProject(string path);
        string Version1LibName { get; }
        string Version1DebugLibName { get; }
        bool IsVersion1 { get; }
        bool NeedsUpgrade { get; }
        bool HasNIIncludes { get; }
        void WriteStdAfx();
        void WriteStdAfx(bool removeNIIncludes);
        string NIIncludesPath { get; }
        string NIIncludes { get; }
        Dictionary<string, string> GetClassLibraryHeaders();
        void Update(List<IMsVCClassLibrary> classLibraries);
        void Update(List<IMsVCClassLibrary> classLibraries, bool autoSetMultiByteCharacterSupport);
        bool UsesStaticMfc { get; }
        void SetUseStaticMfc();
        /// <summary>
        /// These overloads differ only in the list's element type, so the list passed in, .NET or
        /// C++, chooses which one runs.
        /// </summary>
        wizardResult ShowClassLibrariesDialog(string wizardTitle, bool isExistingProject, List<IMsDotNETClassLibrary> classLibraries);
        wizardResult ShowClassLibrariesDialog(string wizardTitle, bool isExistingProject, List<IMsVCClassLibrary> classLibraries);
        void Update(List<IMsDotNETClassLibrary> classLibraries);
        List<IMsDotNETClassLibrary> GetLicensedDotNETClassLibraryReferences(Project project);
        VCProject VCProject { get; }
        event EventHandler ProjectUpdated;
    }
}
