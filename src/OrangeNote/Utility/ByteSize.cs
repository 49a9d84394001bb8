namespace OrangeNote.Utility
{
  /// <summary>
  /// Class makes working with byte sizes a snap.
  /// </summary>
  public class ByteSize
  {
    /// <summary>
    /// Return a human readable byte size.
    /// </summary>
    /// <param name="byteSize">The byte size to convert.</param>
    /// <returns>Human readable byte size!</returns>
    public static string ToString(long byteSize)
    {
      return ToString(byteSize, 1);
    }

    /// <summary>
    /// Return a human readable byte size.
    /// </summary>
    /// <param name="byteSize">The byte size to convert.</param>
    /// <param name="decimals">Number of decimals in the return string.</param>
    /// <returns>Human readable byte size!</returns>
    public static string ToString(long byteSize, int decimals)
    {
      // Units step at powers of 1024. Example: 1536 gives "2K", because kilobytes always use 0
      // decimals, while 1572864 gives "1.5MB".
      string size;
      string kind;
      double val = 0;
      if (byteSize >= 1073741824) // check the size
      {
        val = (double)byteSize / 1073741824; // copy the value as gb
        kind = "GB"; // set the size type
      }
      else if (byteSize >= 1048576) // continue to check for other sizes
      {
        val = (double)byteSize / 1048576; // copy the value as mb
        kind = "MB"; // set the size type   
      }
      else if (byteSize >= 1024) // continue to check for other sizes
      {
        val = (double)byteSize / 1024; // copy the value as kb
        kind = "K"; // set the size type
        decimals = 0;
      }
      else if (byteSize == 1)
      {
        //1byte
        val = 1;
        kind = "byte";
        decimals = 0;
      }
      else // else the value is just bytes
      {
        val = (double)byteSize; // copy the value as b
        kind = "bytes";
        decimals = 0;
      }
      // Builds a fixed-point format such as "{0:f1}" from the decimals count, formatted with the
      // current culture.
      size = string.Format("{0:f" + decimals.ToString() + "}", val); // format our string with the requested decimal places
      size = size + kind; // append our kind
      return size; // return a human readable data size
    }
  }
}
