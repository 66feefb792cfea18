/*
 * Holds carriage-return-terminated command strings, public fields for device values and the last
 * command sent, and helpers that tidy a reply, render an int as bits and test numeric text.
 * FormatSyvoNorResponse relies on CommandSent being set first.
 */
using System;
using System.Data;
using System.Windows.Forms;
namespace SolriNor
{
    public class clsCommands
    {
        public string MPO = "MPO\r";
        public string MPR = "MPR\r";
        public string MPD = "MPD\r";
        public string MBC = "MBC\r";
        public string MTR = "MTR\r";
        public string MCT = "MCT\r";
        public string MAL = "MAL\r";
        public string MCM = "MCM\r";
        public string MBR = "MBR\r";
        public string MTT = "MTT\r";
        public string MADT = "MADT\r";
        public string MATL = "MATL\r";
        public string MATH = "MATH\r";
        public string MPOH = "MPOH\r";
        public string MMNA = "MMNA\r";

        public string SACC = "SACC\r";
        public string SAPC = "SAPC\r";
        public string SALS = "SALS\r";
        public string SALO = "SALO\r";
        public string SAMN = "SAMN\r";
        public string SAMF = "SAMF\r";

        /// <summary>
        /// Unlike the commands above, each of these carries a space and a field after the command
        /// name.
        /// </summary>
        public string SADT = "SADT XXX\r";
        public string SATL = "SATL XXXX\r";
        public string SATH = "SATH XXXX\r";
        public string SBR = "SBR XXXX\r";
        public string SPR = "SPR XXX\r";
        public string SLTP = "SLTPII XXXX\r";
        public string SLTT = "SLTTII XXXX\r";
        public string SLTB = "SLTBII XXXX\r";
        public string STR = "STR XXXX\r";
        public DataTable dtTable = new DataTable();
        /// <summary>
        /// Must hold the exact text last written, so its echo can be stripped from the reply; if it
        /// is null, Replace throws and the formatter returns "".
        /// </summary>
        public string CommandSent;
        public DataRow drTable;
        public string MaxLaserOutputPower;
        public string TableStepPower;
        public int OpticalPower;
        public int OpticalPowerIncrement;
        public string MPOH_Value;
        public string TableIndex;
        public string LaserCurrent;
        public string LaserTemp;
        public string PDCurrent;
        public string ComPort;
        /// <summary>
        /// With CommandSent "MPO\r", the reply "MPO\r\n123\r\n&gt;" loses the echo, line breaks and
        /// prompt, leaving "123".
        /// </summary>
        public string FormatSyvoNorResponse(string UnFormatedSyvoNorResponse)
        {
            try
            {
                UnFormatedSyvoNorResponse = UnFormatedSyvoNorResponse.Replace(CommandSent, "");
                UnFormatedSyvoNorResponse = UnFormatedSyvoNorResponse.Replace("\r", "");
                UnFormatedSyvoNorResponse = UnFormatedSyvoNorResponse.Replace("\n", "");
                return UnFormatedSyvoNorResponse.Replace(">", "").Trim();
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Bit i goes to index 31 - i, so the most significant bit prints first: 5 gives 29 zeros
        /// then "101", and any negative value starts with '1'.
        /// </summary>
        public static string GetIntBinaryString(int n)
        {
            char[] b = new char[32];
            int pos = 31;

            for (int i = 0; i < 32; i++)
            {
                // Testing 1 << 31 reads the sign bit.
                if ((n & (1 << i)) != 0)
                {
                    b[pos] = '1';
                }
                else
                {
                    b[pos] = '0';
                }
                pos--;
            }
            return new string(b);
        }
        public bool IsNumeric(string NumberString)
        {
            try
            {
                // A dot selects a double parse; without one, the text must fit Int16, so "40000"
                // returns false. Null input throws and also returns false.
                if (NumberString.IndexOf(".") >= 0)
                {
                    Convert.ToDouble(NumberString);
                }
                else
                {
                    Convert.ToInt16(NumberString);
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
