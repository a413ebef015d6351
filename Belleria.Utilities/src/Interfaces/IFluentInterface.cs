namespace System.Utilities.Interfaces
{
    /// <summary>
    /// Marker base of the fluent service interfaces (IDigitalCertificate, IPdfFile).
    /// </summary>
    public interface IFluentInterface
    {
    }
}
