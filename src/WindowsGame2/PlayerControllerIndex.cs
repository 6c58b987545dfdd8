/*
 * Names four player controller slots, stored as int values 0 through 3.
 */
using Microsoft.Xna.Framework;

namespace WindowsGame2
{
    public enum PlayerControllerIndex : int
    {
        One,
        Two,
        Three,
        Four
    }
}
