/*
 * Extension that copies an Entity Framework result of nullable bytes into a plain byte array of
 * the same length, returning null when the result itself is null.
 */
using System.Data.Entity.Core.Objects;
using System.Linq;

namespace ReportingCommon.Extensions
{
    public static class EntityFrameworkExtensions
    {
        public static byte[] ToByteArray(this ObjectResult<byte?> Arr)
        {
            if (Arr == null)
                return null;
            var values = Arr.ToList();
            var IPByteArr = new byte[values.Count];
            for (var i = 0; i < values.Count; i++){
                // A null element is skipped and keeps the array's default zero, so a result of {1,
                // null, 3} becomes {1, 0, 3}.
                if (values[i].HasValue)
                    IPByteArr[i] = values[i].Value;
            }
            return IPByteArr;
        }
    }
}
