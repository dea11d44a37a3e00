/*
 * Declares the contract of one .NET class library.
 */
namespace NationalInstruments.MeasurementStudio.Interfaces80
{
    public interface IMsDotNETClassLibrary
    {
    }
}
