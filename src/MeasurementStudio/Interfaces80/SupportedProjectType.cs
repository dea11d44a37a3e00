/*
 * Declares the kinds of project that a class library loader can load for.
 */
namespace NationalInstruments.MeasurementStudio.Interfaces80
{
    public enum SupportedProjectType
    {
    }
}
