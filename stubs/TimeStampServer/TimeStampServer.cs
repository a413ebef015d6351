// Stand-in for the program's RFC 3161 time-stamp server: answers time-stamp requests over HTTP
// on this machine with tokens signed by a key and certificate it makes when it starts.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Tsp;
using Org.BouncyCastle.Utilities.Collections;
using Org.BouncyCastle.X509;

namespace TimeStampServer
{
    public class TimeStampServer
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly TimeStampTokenGenerator generador;
        private long serie;

        /// <summary>
        /// Listens on http://127.0.0.1:port/.
        /// </summary>
        public TimeStampServer(int port)
        {
            RsaKeyPairGenerator claves = new RsaKeyPairGenerator();
            claves.Init(new KeyGenerationParameters(new SecureRandom(), 2048));
            AsymmetricCipherKeyPair par = claves.GenerateKeyPair();

            X509V3CertificateGenerator certificado = new X509V3CertificateGenerator();
            X509Name nombre = new X509Name("CN=Sello de tiempo de prueba");
            certificado.SetSerialNumber(BigInteger.One);
            certificado.SetIssuerDN(nombre);
            certificado.SetSubjectDN(nombre);
            certificado.SetNotBefore(DateTime.UtcNow.AddDays(-1));
            certificado.SetNotAfter(DateTime.UtcNow.AddYears(1));
            certificado.SetPublicKey(par.Public);
            certificado.AddExtension(X509Extensions.ExtendedKeyUsage, true, new ExtendedKeyUsage(KeyPurposeID.id_kp_timeStamping));
            X509Certificate cert = certificado.Generate(new Asn1SignatureFactory("SHA256WITHRSA", par.Private));

            generador = new TimeStampTokenGenerator(par.Private, cert, TspAlgorithms.Sha256, "1.3.6.1.4.1.99999.1");
            generador.SetCertificates(CollectionUtilities.CreateStore(new List<X509Certificate> { cert }));
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        public void Start()
        {
            listener.Start();
            new Thread(Atender) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        private void Atender()
        {
            while (listener.IsListening)
            {
                HttpListenerContext contexto;
                try
                {
                    contexto = listener.GetContext();
                }
                catch (HttpListenerException)
                {
                    return;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                Responder(contexto);
            }
        }

        private void Responder(HttpListenerContext contexto)
        {
            try
            {
                MemoryStream cuerpo = new MemoryStream();
                contexto.Request.InputStream.CopyTo(cuerpo);
                TimeStampRequest pedido = new TimeStampRequest(cuerpo.ToArray());
                TimeStampResponseGenerator respuesta = new TimeStampResponseGenerator(generador, TspAlgorithms.Allowed);
                byte[] datos = respuesta.Generate(pedido, BigInteger.ValueOf(Interlocked.Increment(ref serie)), DateTime.UtcNow).GetEncoded();
                contexto.Response.ContentType = "application/timestamp-reply";
                contexto.Response.OutputStream.Write(datos, 0, datos.Length);
            }
            catch (Exception ex)
            {
                contexto.Response.StatusCode = 400;
                Console.Error.WriteLine(ex.Message);
            }
            contexto.Response.Close();
        }

        /// <summary>
        /// TimeStampServer.exe [port]; 8318 when no port is given. Runs until it is stopped.
        /// </summary>
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8318;
            new TimeStampServer(port).Start();
            Console.WriteLine("Sello de tiempo en http://127.0.0.1:" + port + "/");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
