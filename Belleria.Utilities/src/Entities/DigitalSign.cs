/*
 * Carries a signature's reason, contact, location and visibility flag, which are passed with a
 * certificate into IPdfFile.Sign.
 */
namespace Belleria.Utilities.Entities
{
    public class DigitalSign
    {
        public DigitalSign(string reason, string contact, string location, bool visible)
        {
            Contact = contact;
            Reason = reason;
            Location = location;
            Visible = visible;
        }

        public string Reason { get; set; }
        public string Contact { get; set; }
        public string Location { get; set; }
        public bool Visible { get; set; }
    }
}
