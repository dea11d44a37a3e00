/*
 * Uses reflection to check that three COM interfaces keep what a COM caller binds to: their GUID,
 * their IUnknown interface type, their base interfaces and their member order. It also checks that
 * their assembly keeps a fixed version. Each theory row gives one interface and its expected
 * values as strings, which the test rebuilds from reflection and compares.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using NationalInstruments.MeasurementStudio.Interfaces86;
using Xunit;

public class ComContractTests
{
    [Theory]
    [InlineData(typeof(IMsVCProjectHelper2008), "12702C3E-FD1A-4ea2-93B3-F9143E4064CF", "IMsProjectHelper IServiceProvider",
        "get_PchPath() get_IsExe() get_IsDll() get_IsStaticLibrary() get_Directory() get_IsCvi() get_UsesManagedExtensions() get_References() "
        + "GetProjectMapFromWorkspace(String) GetVCFile(String) GetVCFilter(String) AddToProject(String) get_Version1LibName() get_Version1DebugLibName() "
        + "get_IsVersion1() get_NeedsUpgrade() get_HasNIIncludes() WriteStdAfx() WriteStdAfx(Boolean) get_NIIncludesPath() get_NIIncludes() "
        + "GetClassLibraryHeaders() Update(List<IMsVCClassLibrary>) Update(List<IMsVCClassLibrary>,Boolean) get_UsesStaticMfc() SetUseStaticMfc() "
        + "ShowClassLibrariesDialog(String,Boolean,List<IMsDotNETClassLibrary>) ShowClassLibrariesDialog(String,Boolean,List<IMsVCClassLibrary>) "
        + "Update(List<IMsDotNETClassLibrary>) GetLicensedDotNETClassLibraryReferences(Project) get_VCProject() "
        + "add_ProjectUpdated(EventHandler) remove_ProjectUpdated(EventHandler)")]
    [InlineData(typeof(IMsDotNETClassLibraryLoader2008), "EE1D16D6-D60D-495a-9729-1671F94DAFFB", "IServiceProvider",
        "get_AllClassLibraries() get_MStudioClassLibraries() Load() Load(SupportedProjectType) Load(IMsDotNETProjectHelper) "
        + "Load(IMsAspProjectHelper) Load(IMsVCProjectHelper2008) LoadClassLibraryFromFile(String)")]
    [InlineData(typeof(IMsVCClassLibraryLoader2008), "64E25847-5177-47ca-B134-8EDDA5F17A72", "IServiceProvider",
        "get_AllClassLibraries() get_MStudioClassLibraries() get_InstrumentDriverClassLibraries() Load() "
        + "Load(IMsVCProjectHelper2008) LoadClassLibraryFromFile(String)")]
    public void InterfaceKeepsItsComIdentity(Type contract, string guid, string bases, string vtable)
    {
        Assert.Equal(new Guid(guid), contract.GUID);
        // If the attribute is absent, GetCustomAttribute returns null and reading Value throws, so
        // the test still fails.
        Assert.Equal(ComInterfaceType.InterfaceIsIUnknown, contract.GetCustomAttribute<InterfaceTypeAttribute>().Value);
        // Base names are sorted, so a row must list them alphabetically.
        Assert.Equal(bases, string.Join(" ", contract.GetInterfaces().Select(t => t.Name).OrderBy(n => n)));
        // Metadata token order follows declaration order, which is vtable order from slot 3
        // onward, so reordering members in source fails this check.
        var members = contract.GetMethods().OrderBy(m => m.MetadataToken)
            .Select(m => $"{m.Name}({string.Join(",", m.GetParameters().Select(p => Name(p.ParameterType)))})");
        // Property and event accessors appear as get_, add_ and remove_ methods because each takes
        // its own vtable slot.
        Assert.Equal(vtable, string.Join(" ", members));
    }

    [Fact]
    public void AssemblyCarriesTheMeasurementStudioVersion()
    {
        Assert.Equal(new Version("8.6.35.189"), typeof(IMsVCProjectHelper2008).Assembly.GetName().Version);
    }

    /// <summary>
    /// For example, List`1 over IMsVCClassLibrary becomes "List&lt;IMsVCClassLibrary&gt;";
    /// recursion formats nested generic arguments the same way.
    /// </summary>
    static string Name(Type type) => type.IsGenericType
        ? $"{type.Name.Split('`')[0]}<{string.Join(",", type.GetGenericArguments().Select(Name))}>"
        : type.Name;
}
