/*
 * Declares the contract of one C++ class library.
 */
namespace NationalInstruments.MeasurementStudio.Interfaces80
{
    public interface IMsVCClassLibrary
    {
    }
}
