/*
 * Returns all digital certificates through IDigitalCertificate by passing back, unchanged, the
 * list from the certificate data object supplied by FactoryData.
 */
using System.Collections.Generic;
using Fd.Data;
using Belleria.Utilities.Entities;
using Belleria.Utilities.Interfaces;

namespace Belleria.Business
{
    public class DigitalCertificateBusiness : IDigitalCertificate
    {
        List<DigitalCertificate> IDigitalCertificate.GetAllDigitalCertificates()
        {
            return FactoryData.GetDigitalCertificateData().GetAllDigitalCertificates();
        }
    }
}
