/*
 * Static entry point that passes a BSTR data pack to a new ScalesCom's ReadWeight and returns the
 * result in xRes.
 */
using System.Runtime.InteropServices;


namespace LibScales
{
    public static class ScalesGuid
    {
        [Guid("CEC9D13A-66A9-4E9C-AC15-D7CA5EBF1B56")]
        public static class ZVTGuid
        {
            public static  void ReadWeight([In, MarshalAs(UnmanagedType.BStr)]string DataPack, out int xRes)
            {
                xRes = new ScalesCom().ReadWeight(DataPack);
            }
        }
    }
}
