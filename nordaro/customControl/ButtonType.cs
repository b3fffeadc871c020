using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace nordaro.customControl
{
    /// <summary>
    /// In declared order LINK is 0, COMMAND is 1 and LINK_COMMAND is 2; reordering changes their
    /// numeric values.
    /// </summary>
    public enum ButtonType
    {
        LINK,
        COMMAND,
        LINK_COMMAND
    };

}
