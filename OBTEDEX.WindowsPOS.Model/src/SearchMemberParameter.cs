/*
 * Pairs a member information entity with a member card entity.
 */
namespace OBTEDEX.WindowsPOS.Model
{
    public class SearchMemberParameter
    {
        public mb_member_infoEntity MemberInfo { get; set; }
        public mb_cardEntity MemeberCardInfo { get; set; }
    }
}
