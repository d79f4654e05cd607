/*
 * Compares members for hashed collections by one key, the identification when present, otherwise
 * the phone number, and hashes by the same choice.
 */
using System.Collections.Generic;
using OBTEDEX.WindowsPOS.Model;
namespace OBTEDEX.WindowsPOS.Client.Member
{
    public class Compare : IEqualityComparer<mb_member_infoEntity>
    {
        public bool Equals(mb_member_infoEntity x, mb_member_infoEntity y)
        {
            // The key is chosen from x alone, so when x has an identification, y's phone is never
            // checked.
            if (!string.IsNullOrEmpty(x.identification))
            {
                return x.identification == y.identification;
            }
            else if (!string.IsNullOrEmpty(x.member_tel))
            {
                return x.member_tel == y.member_tel;
            }

            // Members with neither value never equal anything, not even themselves.
            return false;
        }
        public int GetHashCode(mb_member_infoEntity obj)
        {
            if (!string.IsNullOrEmpty(obj.identification))
            {
                return obj.identification.GetHashCode();
            }else if (!string.IsNullOrEmpty(obj.member_tel))
            {
                return obj.member_tel.GetHashCode();
            }
            // All keyless members share hash 0.
            return 0;
        }

    }
}
