/*
 * A plain data holder of four integers and one string, with no behaviour beyond getting and
 * setting them.
 */
using System.Web; 
using System.Web.Services; 
using System.Web.Services.Protocols; 
using System.Management; //for WMI  
using System.Data.SqlClient; 
using System.Windows.Forms;
using System.Security.Cryptography;  

public class TGJG
{
    public TGJG()
    {
        JB = 0;
        DC = 0;
        JBGZ = 0;
        // JG starts empty rather than null, so it can be read before any assignment.
        JG = "";
        TGType = 0;
    }
    public int JB { get; set; }
    public int DC { get; set; }
    public int JBGZ { get; set; }
    public int TGType { get; set; }
    public string JG { get; set; }
}
