/*
 * Declares the base contract of a helper around one project.
 */
namespace NationalInstruments.MeasurementStudio.Interfaces80
{
    public interface IMsProjectHelper
    {
    }
}
