/*
 * Forwards PDF metadata reads and signing requests to the PDF data object from FactoryData,
 * returning its results and isSigned flag unchanged.
 */
using Fd.Data;
using Belleria.Utilities.Entities;
using Belleria.Utilities.Interfaces;

namespace Belleria.Business
{
    public class PdfFileBusiness : IPdfFile
    {
        MetaData IPdfFile.GetMetadata(string systemFilePath,out bool isSigned)
        {
            return FactoryData.GetPdfFileData().GetMetadata(systemFilePath, out isSigned);
        }

        /// <summary>
        /// Being an explicit interface member, this is callable only through an IPdfFile reference;
        /// every argument passes through in the same order.
        /// </summary>
        bool IPdfFile.Sign(string inputFile, string outputFile, DigitalCertificate digitalCertificate, DigitalSign digitalSign, MetaData metadata, System.Windows.Forms.TextBox textBoxDebug, int posicionX, int posicionY, string paginas, bool TimeStamping)
        {
            return FactoryData.GetPdfFileData().Sign(inputFile,outputFile, digitalCertificate, digitalSign, metadata, textBoxDebug,posicionX, posicionY, paginas, TimeStamping);
        }
    }
}
