/*
 * Counts app opens, detail views and deferrals, which MustShowNotation combines into a yes or no.
 */
namespace Quataza.Models.Notation
{
    public class NotationTrigger
    {
        public int ProductDetailViewCount {get; set;}

        public int OpenAppCount {get; set;}

        public int LaterChoiceCount {get; set;}

        public bool UserHasMadeChoice { get; set; }

        public bool MustShowNotation(long homeOccurenceCondition)
        {
            if (!UserHasMadeChoice)
            {
                // When there are deferrals, it shows on every Nth open, for example with
                // OpenAppCount 6 and a condition of 3. With no deferrals, it shows after five
                // detail views. More than three deferrals stop it, and a condition of 0 makes the
                // modulo throw.
                if ((LaterChoiceCount > 0 && OpenAppCount % homeOccurenceCondition == 0)
                    || (ProductDetailViewCount >= 5 && LaterChoiceCount == 0))
                {
                    return LaterChoiceCount <= 3;
                }
            }
            return false;
        }
    }
}
