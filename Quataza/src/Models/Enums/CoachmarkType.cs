/*
 * Coachmark targets; Home and HOME alias Scan, Products and Product alias Favorite.
 */
namespace Quataza.Models.Enums
{
    public enum CoachmarkType
    {
        Scan,
        Favorite,
        Assistance,
        MyQuataza,
        Home = Scan,
        HOME = Scan,
        Products = Favorite,
        Product = Favorite,
        MY_QUATAZA = MyQuataza
    }
}
