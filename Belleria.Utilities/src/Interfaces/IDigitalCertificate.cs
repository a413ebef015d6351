/*
 * A contract for listing the available certificates as DigitalCertificate objects.
 */
using System.Collections.Generic;
using Belleria.Utilities.Entities;
using System.Utilities.Interfaces;

namespace Belleria.Utilities.Interfaces
{
    public interface IDigitalCertificate : IFluentInterface
    {
        List<DigitalCertificate> GetAllDigitalCertificates();
    }
}
