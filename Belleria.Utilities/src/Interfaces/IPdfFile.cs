/*
 * Defines reading a file's metadata together with its signed state, and signing an input file into
 * an output file from a certificate, signature details, metadata, position, page string and
 * time-stamp flag, writing to a TextBox. PositionEnum names four corners.
 */
using System;
using Belleria.Utilities.Entities;
using System.Utilities.Interfaces;
using System.Windows.Forms;
namespace Belleria.Utilities.Interfaces
{ 
    public interface IPdfFile : IFluentInterface
    {
        MetaData GetMetadata(string systemFilePath, out bool isSigned);
        bool Sign(
            string inputFile,
            string outputFile,
            DigitalCertificate digitalCertificate,
            DigitalSign digitalSign,
            MetaData metadata,
            TextBox textBoxDebug,
            Int32 posicionX,
            Int32 posicionY,
            String paginas,
            Boolean TimeStamping);
    }

    [Flags]
    public enum PositionEnum
    {
        TopLeft = 0,
        TopRight = 1,
        BottomLeft = 2,
        BottomRight = 3
    }
}
