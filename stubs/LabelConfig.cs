// Stand-in for Setup.LabelConfig, the label configuration that the product's back-office server
// sends to its client (BackOffice.RemoteConfig). The server cannot be had; the stand-in client
// fills it from the program's own settings file, and its licence check always refuses.
namespace Setup
{
    public class LabelConfig
    {
        public string PhoneNum { get; set; }
    }
}
