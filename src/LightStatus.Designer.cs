#region

using System.Windows.Forms;

#endregion

namespace BRISANEX
{
    public enum LightStatus
    {
        Unknown, TurnedOn, TurnedOff
    }
}
