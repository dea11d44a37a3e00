/*
 * Declares the contract of a helper around one .NET project.
 */
namespace NationalInstruments.MeasurementStudio.Interfaces80
{
    public interface IMsDotNETProjectHelper
    {
    }
}
