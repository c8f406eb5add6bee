/*
 * Keeps one shared set of vendor and terminal identifiers for the process. They are loaded from an
 * XML file and written back on request. Instance creates the object on first call and fills it
 * through Load, falling back to fixed test values when loading fails. Load and Save both use
 * XmlSerializer over the public properties and return 0 on success or -1 on any exception, so
 * callers must check the result instead of catching errors.
 */
using System.IO;
using System.Xml.Serialization;

namespace DorneNo
{
    public class VendorInfo
    {
        private static VendorInfo thisInstance;
        
        /// <summary>
        /// Relative path, so it resolves against the process's current working directory rather
        /// than the executable's folder.
        /// </summary>
        private const string XML_PATH = "VendorInfo.xml";

        private int cashierCode = 1;
        private string extDevModel = "";
        private string extDevSerial = "";
        private string merchantCode = "";
        private string terminalCode = "";
        private string vendorName = "";        

        /// <summary>
        /// Later calls return the same object without rereading the file, and setter changes stay
        /// in memory until Save is called.
        /// </summary>
        public static VendorInfo Instance()
        {
            if (thisInstance == null)
            {
                thisInstance = new VendorInfo();

                // Any failure to read the file (missing, malformed, access denied) gives -1, and
                // the test defaults below are then used; they are saved only if no file exists yet.
                if (thisInstance.Load() == -1)
                {
                    thisInstance.VendorName = "Vera - Test";
                    thisInstance.ExtDevSerial = "12345678"; 
                    thisInstance.ExtDevModel = "Test - 001";
                    thisInstance.TerminalCode = "11223344";
                    thisInstance.MerchantCode = "23984563";
                    thisInstance.CashierCode = 1;                    
                    if (!File.Exists(XML_PATH))
                        thisInstance.Save();
                }
            }

            return thisInstance;
        }

        /// <summary>
        /// XmlSerializer builds a separate instance through the implicit public constructor, not
        /// through Instance. Its fields are then copied into this object, so the shared object
        /// keeps its identity.
        /// </summary>
        private int Load()
        {
            StreamReader sr = null;
            VendorInfo vi = null;
            int result = -1;

            try
            {
                XmlSerializer xs = new XmlSerializer(typeof(VendorInfo));
                sr = new StreamReader(XML_PATH);

                vi = (VendorInfo)xs.Deserialize(sr);
                if (vi != null)
                {
                    this.vendorName = vi.vendorName;
                    this.extDevModel = vi.extDevModel;
                    this.extDevSerial = vi.extDevSerial;
                    this.merchantCode = vi.merchantCode;
                    this.terminalCode = vi.terminalCode;
                    this.cashierCode = vi.cashierCode;
                    result = 0;
                }
            }
            catch
            {
            }
            finally
            {
                // Closing in finally releases the file handle even when deserialization throws.
                if (sr != null)
                    sr.Close();
            }

            return result;
        }

        public int Save()
        {
            int result = -1;
            StreamWriter sw = null;

            try
            {
                XmlSerializer xs = new XmlSerializer(typeof(VendorInfo));
                // StreamWriter creates the file or fully overwrites an existing one.
                sw = new StreamWriter(XML_PATH);
                
                xs.Serialize(sw, this);
                
                result = 0;
            }
            catch
            {               
            }
            finally
            {
                if (sw != null)
                    sw.Close();
            }
            
            return result;
        }

        /// <summary>
        /// These public get/set properties are what XmlSerializer writes and reads; the private
        /// fields behind them are not serialized directly.
        /// </summary>
        public int CashierCode
        {
            get { return cashierCode; }
            set { cashierCode = value; }
        }
        
        public string ExtDevModel
        {
            get { return extDevModel; }
            set { extDevModel = value; }
        }

        public string ExtDevSerial
        {
            get { return extDevSerial; }
            set { extDevSerial = value; }
        }
        
        public string MerchantCode
        {
            get { return merchantCode; }
            set { merchantCode = value; }
        }
        
        public string TerminalCode
        {
            get { return terminalCode; }
            set { terminalCode = value; }
        }
        
        public string VendorName
        {
            get { return vendorName; }
            set { vendorName = value; }
        }
    }
}
