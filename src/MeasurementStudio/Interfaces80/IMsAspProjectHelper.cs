/*
 * Declares the contract of a helper around one ASP.NET project.
 */
namespace NationalInstruments.MeasurementStudio.Interfaces80
{
    public interface IMsAspProjectHelper
    {
    }
}
