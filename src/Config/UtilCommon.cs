using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Management;
using NetworkTrayTool.Language;
using System.Text.RegularExpressions;

namespace NetworkTrayTool.Config
{
  /// <summary>
  /// contains some methods that contained multiple-used code
  /// </summary>
  public class UtilCommon
  {
    public static string GetSubnetMaskProposal(string ip)
    {
      string val = "255.255.255.0";
      if (!string.IsNullOrEmpty(ip))
      {
        if (ip.StartsWith("172.16."))
        {
          val = "255.255.0.0";
        }
        else if (ip.StartsWith("10."))
        {
          val = "255.0.0.0";
        }
      }
      return val;
    }

    /// <summary>
    /// Check a TextBox to verify that the value is a subnet mask
    /// </summary>
    /// <param name="ctrl"></param>
    /// <param name="ShowError"></param>
    /// <param name="NullOrEmptyIsValid"></param>
    /// <returns>True if contents of textbox are a subnet mask</returns>
    public static bool IsSubNetMask(TextEdit ctrl, bool ShowError, bool NullOrEmptyIsValid)
    {
      // A missing or disabled control counts as valid, so its text is never checked and no error
      // is shown.
      if (null == ctrl || false == ctrl.Enabled)
      {
        return true;
      }
      else
      {
        return IsSubNetMask(ctrl.Text, ShowError, NullOrEmptyIsValid);
      }
    }
    /// <summary>
    /// checks a string to verify that the value is a subnet mask
    /// </summary>
    /// <param name="candidate"></param>
    /// <param name="ShowError"></param>
    /// <param name="NullOrEmptyIsValid"></param>
    /// <returns>True if string is a subnet mask</returns>
    public static bool IsSubNetMask(string candidate, bool ShowError, bool NullOrEmptyIsValid)
    {
      if (!string.IsNullOrEmpty(candidate))
      {
        string[] splittedSubnetMaskIP = candidate.Split(new char[] { '.' });
        if (splittedSubnetMaskIP.Length == 4)
        {
          bool result = true;
          Byte[] current = new Byte[4];
          for (int i = 0; i < 4; i++)
          {
            // Once one part fails to parse, the && short-circuits and later parts are not parsed.
            // Byte.TryParse limits each part to 0..255 and rejects text such as "a" or an empty
            // part from "1..2.3".
            result = result && Byte.TryParse(splittedSubnetMaskIP[i], out current[i]);
          }
          result = result && (current[0] > 0);
          result = result && Regex.IsMatch(Convert.ToString(current[0], 2).PadLeft(8, '0') + Convert.ToString(current[1], 2).PadLeft(8, '0') + Convert.ToString(current[2], 2).PadLeft(8, '0') + Convert.ToString(current[3], 2).PadLeft(8, '0'), @"^((1+0*)|0+)$");
          if (result)
          {
            return true;
          }
        }
      }
      else if (NullOrEmptyIsValid)
      {
        return true;
      }

      // Reached by every failing path, including empty input when NullOrEmptyIsValid is false.
      if (ShowError)
      {
        MessageBox.Show(AppText.GetValueFromKey("BadSubnetmask"), AppText.GetValueFromKey("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      return false;
    }

    /// <summary>
    /// checks if a collection of ip's are valid
    /// </summary>
    /// <param name="candidates"></param>
    /// <param name="ShowError"></param>
    /// <param name="NullOrEmptyIsValid"></param>
    /// <returns>true if the provided collection contains valid ip's only</returns>
    public static bool IsValidIP(string[] candidates, bool ShowError, bool NullOrEmptyIsValid)
    {
      // A null array returns false, but an empty array returns true.
      bool result = false;
      if (candidates != null)
      {
        result = true;
        foreach (string candidate in candidates)
        {
          // Each entry is checked with NullOrEmptyIsValid, so with that flag set, null or empty
          // entries pass. The first invalid entry shows its own message, if ShowError is set, and
          // stops the loop, so at most one message box appears.
          result = result && IsValidIP(candidate, ShowError, NullOrEmptyIsValid, null);
          if (!result)
          {
            //stop searching, because there was an error anyway
            break;

          }
        }
      }
      return result;
    }

    /// <summary>
    /// checks if the contents of a textbox is a valid IP
    /// </summary>
    /// <param name="ctrl"></param>
    /// <param name="ShowError"></param>
    /// <param name="NullOrEmptyIsValid"></param>
    /// <returns>true if the textbox contains a valid IP</returns>
    public static bool IsValidIP(TextEdit ctrl, bool ShowError, bool NullOrEmptyIsValid, string ErrorInfo)
    {
      if (null == ctrl || false == ctrl.Enabled)
      {
        return true;
      }
      else
      {
        return IsValidIP(ctrl.Text, ShowError, NullOrEmptyIsValid, ErrorInfo);
      }
    }

    /// <summary>
    /// checks if the contents of a textbox is a valid IP
    /// </summary>
    /// <param name="ctrl"></param>
    /// <param name="ShowError"></param>
    /// <param name="NullOrEmptyIsValid"></param>
    /// <returns>true if the textbox contains a valid IP</returns>
    public static bool IsValidIP(TextEdit ctrl, bool ShowError, bool NullOrEmptyIsValid)
    {
      if (null == ctrl || false == ctrl.Enabled)
      {
        return true;
      }
      else
      {
        return IsValidIP(ctrl.Text, ShowError, NullOrEmptyIsValid, null);
      }
    }

    /// <summary>
    /// checks a string if it contains a valid ip
    /// </summary>
    /// <param name="candidate"></param>
    /// <param name="ShowError"></param>
    /// <param name="NullOrEmptyIsValid"></param>
    /// <returns>true if the string contains a valid IP</returns>
    public static bool IsValidIP(string candidate, bool ShowError, bool NullOrEmptyIsValid, string ErrorInfo)
    {
      if (!string.IsNullOrEmpty(candidate))
      {
        string[] splittedIP = candidate.Split(new char[] { '.'});
        if (4 == splittedIP.Length)
        {
          Byte[] current = new Byte[4];
          bool result = true;
          for (int i = 0; i < 4; i++)
          {
            result = result && Byte.TryParse(splittedIP[i], out current[i]);
          }
          result = result && (current[0] > 0 && current[0] < 224);
          if (result)
          {
            return true;
          }
        }
      }
      else if (NullOrEmptyIsValid)
      {
        return true;
      }
      if (ShowError)
      {
        // ErrorInfo is added on a new line only when it is given, so callers can name the field
        // that failed.
        MessageBox.Show(string.Format("{0}{1}", AppText.GetValueFromKey("BadIP"), string.IsNullOrEmpty(ErrorInfo) ? string.Empty : Environment.NewLine + ErrorInfo ), AppText.GetValueFromKey("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      return false;
    }

    /// <summary>
    /// Converts a ulong value into a MBit string.
    /// </summary>
    /// <param name="value"></param>
    /// <returns>the string representation of the value us bit</returns>
    public static string ToMBit(ulong value)
    {
      // Divides by 10^6, not 2^20, and rounds to two places, e.g. 1500000 gives "1.5 MBit".
      // ToString uses the current culture, so the decimal separator can be a comma.
      return string.Format("{0} MBit", Math.Round(value / 1000000.0, 2).ToString());
    }

    /// <summary>
    /// Converts an array of propable null values into a flat string representation
    /// </summary>
    /// <param name="arr"></param>
    /// <param name="RemoveEmpty">true: removes empty strings from output</param>
    /// <returns>array as string</returns>
    public static string ToFlatString(string[] arr, bool RemoveEmpty)
    {
      string result = string.Empty;
      if (null != arr)
      {
        if (arr.Length > 0)
        {
          foreach (string item in arr)
          {
            if (!RemoveEmpty || !string.IsNullOrEmpty(item))
            {
              // A separator is added only after something non-empty has been written, so with
              // RemoveEmpty false, leading null or empty items add no space, but later ones still
              // produce double spaces.
              if (result != string.Empty)
              {
                result += " ";
              }
              result += item;
            }
          }
        }
      }
      return result;
    }
    /// <summary>
    /// Converts an array of propably null values into a flat string representation. By default empty strings are not removed.
    /// </summary>
    /// <param name="arr"></param>
    /// <returns></returns>
    public static string ToFlatString(string[] arr)
    {
      return ToFlatString(arr, false);
    }
    /// <summary>
    /// Converts an array of propable null values into a flat string representation
    /// </summary>
    /// <param name="arr"></param>
    /// <param name="RemoveEmpty">true: removes empty strings from output</param>
    /// <returns>array as string</returns>
    public static string ToFlatString(Array arr, bool RemoveEmpty)
    {
      if (arr != null)
      {
        string[] flatArray = new string[arr.Length];
        for (int i = 0; i < arr.Length; i++)
        {
          object current = arr.GetValue(i);
          // Null elements stay null so that RemoveEmpty can drop them in the string overload.
          flatArray[i] = current != null ? current.ToString() : null;
        }
        return ToFlatString(flatArray, RemoveEmpty);
      }
      return string.Empty;
    }
    /// <summary>
    /// Converts an array of propably null values into a flat string representation. By default empty strings are not removed.
    /// </summary>
    /// <param name="arr"></param>
    /// <returns></returns>
    public static string ToFlatString(Array arr)
    {
      return ToFlatString(arr, false);
    }
  }
}
