// Stand-in for the Odin inspector's attributes: they only mark fields and methods for the editor.
using System;

namespace Sirenix.OdinInspector
{
    public class TabGroupAttribute : Attribute
    {
        public TabGroupAttribute(string tab)
        {
        }
    }

    public class ButtonAttribute : Attribute
    {
    }
}
