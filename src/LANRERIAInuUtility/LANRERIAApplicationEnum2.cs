/*
 * Declares an empty internal class with no members or behaviour.
 */
using System.Windows.Forms;
namespace ObmeNia
{
    class LANRERIAApplicationEnum2
    {
    }
}
