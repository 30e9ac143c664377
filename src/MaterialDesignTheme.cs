/*
 * Declares an empty Window subclass with no members of its own.
 */
using System.Windows;

namespace BrinoNix
{
    public class MaterialDesignTheme : Window
    {

    }
}
