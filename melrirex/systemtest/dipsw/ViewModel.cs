/*
 * Backs an eight-switch DIP switch settings screen. The constructor loads a bit byte and
 * per-switch labels and on/off texts from the system configuration held in m_manager. For each
 * switch it exposes a label, the current on/off text, a visibility state and a toggle command for
 * the view to bind to. Each toggle flips one bit of the shared m_value byte, swaps the shown text
 * and marks the screen edited. ExitCommand sends the whole byte through the client only if some
 * toggle ran since the last send, and then raises its done flag.
 */
using System.Windows.Input;
using melrirex.usercontrol;
using melrirex.common;
using System.Windows.Controls;
using util.wrp;
using solririx.wrp.cli.dipsw;

namespace melrirex.systemtest.dipsw
{
  /// <summary>
  /// Switch n (1 to 8) maps to array index n-1 and to bit n-1 of m_value, so switch 1 is bit 0
  /// (0x01) and switch 8 is bit 7 (0x80).
  /// </summary>
  class ViewModel : SolririxViewModel
  {
    /// <summary>
    /// The five arrays are parallel and always eight long, indexed by switch number minus one.
    /// </summary>
    private string[] m_dipswLabel = new string[8];
    /// <summary>
    /// A toggle picks its direction by comparing the shown text with this entry. If a switch's on
    /// and off texts are equal, each press takes the off branch and clears the bit, so the bit can
    /// never be set from the screen.
    /// </summary>
    private string[] m_dipswOn = new string[8];
    private string[] m_dipswOff = new string[8];
    /// <summary>
    /// Written only when the configuration supplies its own items. Otherwise every entry keeps the
    /// enum's default value.
    /// </summary>
    private STATE[] m_dipswState = new STATE[8];
    /// <summary>
    /// Holds either the on or the off text for each switch, and is what the toggle commands compare
    /// against.
    /// </summary>
    private string[] m_dipswValue = new string[8];

    /// <summary>
    /// Each setter passes its own property name to setValue, so a renamed property must also have
    /// its string renamed.
    /// </summary>
    public string Dipsw1Label
    {
      get { return m_dipswLabel[0]; }
      protected set { setValue(value, ref m_dipswLabel[0], "Dipsw1Label"); }
    }

    public string Dipsw2Label
    {
      get { return m_dipswLabel[1]; }
      protected set { setValue(value, ref m_dipswLabel[1], "Dipsw2Label"); }
    }

    public string Dipsw3Label
    {
      get { return m_dipswLabel[2]; }
      protected set { setValue(value, ref m_dipswLabel[2], "Dipsw3Label"); }
    }

    public string Dipsw4Label
    {
      get { return m_dipswLabel[3]; }
      protected set { setValue(value, ref m_dipswLabel[3], "Dipsw4Label"); }
    }

    public string Dipsw5Label
    {
      get { return m_dipswLabel[4]; }
      protected set { setValue(value, ref m_dipswLabel[4], "Dipsw5Label"); }
    }

    public string Dipsw6Label
    {
      get { return m_dipswLabel[5]; }
      protected set { setValue(value, ref m_dipswLabel[5], "Dipsw6Label"); }
    }

    public string Dipsw7Label
    {
      get { return m_dipswLabel[6]; }
      protected set { setValue(value, ref m_dipswLabel[6], "Dipsw7Label"); }
    }

    public string Dipsw8Label
    {
      get { return m_dipswLabel[7]; }
      protected set { setValue(value, ref m_dipswLabel[7], "Dipsw8Label"); }
    }

    public string Dipsw1Value
    {
      get { return m_dipswValue[0]; }
      protected set { setValue(value, ref m_dipswValue[0], "Dipsw1Value"); }
    }

    public string Dipsw2Value
    {
      get { return m_dipswValue[1]; }
      protected set { setValue(value, ref m_dipswValue[1], "Dipsw2Value"); }
    }

    public string Dipsw3Value
    {
      get { return m_dipswValue[2]; }
      protected set { setValue(value, ref m_dipswValue[2], "Dipsw3Value"); }
    }

    public string Dipsw4Value
    {
      get { return m_dipswValue[3]; }
      protected set { setValue(value, ref m_dipswValue[3], "Dipsw4Value"); }
    }

    public string Dipsw5Value
    {
      get { return m_dipswValue[4]; }
      protected set { setValue(value, ref m_dipswValue[4], "Dipsw5Value"); }
    }

    public string Dipsw6Value
    {
      get { return m_dipswValue[5]; }
      protected set { setValue(value, ref m_dipswValue[5], "Dipsw6Value"); }
    }

    public string Dipsw7Value
    {
      get { return m_dipswValue[6]; }
      protected set { setValue(value, ref m_dipswValue[6], "Dipsw7Value"); }
    }

    public string Dipsw8Value
    {
      get { return m_dipswValue[7]; }
      protected set { setValue(value, ref m_dipswValue[7], "Dipsw8Value"); }
    }

    /// <summary>
    /// Bit field of all eight switches. It is read from the configuration, changed by the toggle
    /// commands and sent as a whole on exit.
    /// </summary>
    private byte m_value;
    /// <summary>
    /// Set by any toggle and cleared once the byte has been sent, so ExitCommand sends only when
    /// something changed since the last send.
    /// </summary>
    private bool m_IsEdit;

    /// <summary>
    /// Raised at the end of each toggle command. Their getters go through getCommandDone, while
    /// ExitCommandDone returns its field directly.
    /// </summary>
    private bool m_bDipsw1CommandDone;
    private bool m_bDipsw2CommandDone;
    private bool m_bDipsw3CommandDone;
    private bool m_bDipsw4CommandDone;
    private bool m_bDipsw5CommandDone;
    private bool m_bDipsw6CommandDone;
    private bool m_bDipsw7CommandDone;
    private bool m_bDipsw8CommandDone;
    private bool m_bExitCommandDone;

    private ICommand m_dipsw1Command;
    private ICommand m_dipsw2Command;
    private ICommand m_dipsw3Command;
    private ICommand m_dipsw4Command;
    private ICommand m_dipsw5Command;
    private ICommand m_dipsw6Command;
    private ICommand m_dipsw7Command;
    private ICommand m_dipsw8Command;
    private ICommand m_exitCommand;

    public bool Dipsw1CommandDone
    {
      get { return getCommandDone(ref m_bDipsw1CommandDone); }
      protected set { setValue(value, ref m_bDipsw1CommandDone, "Dipsw1CommandDone"); }
    }

    public bool Dipsw2CommandDone
    {
      get { return getCommandDone(ref m_bDipsw2CommandDone); }
      protected set { setValue(value, ref m_bDipsw2CommandDone, "Dipsw2CommandDone"); }
    }

    public bool Dipsw3CommandDone
    {
      get { return getCommandDone(ref m_bDipsw3CommandDone); }
      protected set { setValue(value, ref m_bDipsw3CommandDone, "Dipsw3CommandDone"); }
    }

    public bool Dipsw4CommandDone
    {
      get { return getCommandDone(ref m_bDipsw4CommandDone); }
      protected set { setValue(value, ref m_bDipsw4CommandDone, "Dipsw4CommandDone"); }
    }

    public bool Dipsw5CommandDone
    {
      get { return getCommandDone(ref m_bDipsw5CommandDone); }
      protected set { setValue(value, ref m_bDipsw5CommandDone, "Dipsw5CommandDone"); }
    }

    public bool Dipsw6CommandDone
    {
      get { return getCommandDone(ref m_bDipsw6CommandDone); }
      protected set { setValue(value, ref m_bDipsw6CommandDone, "Dipsw6CommandDone"); }
    }

    public bool Dipsw7CommandDone
    {
      get { return getCommandDone(ref m_bDipsw7CommandDone); }
      protected set { setValue(value, ref m_bDipsw7CommandDone, "Dipsw7CommandDone"); }
    }

    public bool Dipsw8CommandDone
    {
      get { return getCommandDone(ref m_bDipsw8CommandDone); }
      protected set { setValue(value, ref m_bDipsw8CommandDone, "Dipsw8CommandDone"); }
    }

    /// <summary>
    /// Both branches of setDipswMenu write the backing array directly, so these setters are not
    /// used during construction.
    /// </summary>
    public STATE Dipsw1State
    {
      get { return m_dipswState[0]; }
      protected set { setValue(value, ref m_dipswState[0], "Dipsw1State"); }
    }

    public STATE Dipsw2State
    {
      get { return m_dipswState[1]; }
      protected set { setValue(value, ref m_dipswState[1], "Dipsw2State"); }
    }

    public STATE Dipsw3State
    {
      get { return m_dipswState[2]; }
      protected set { setValue(value, ref m_dipswState[2], "Dipsw3State"); }
    }

    public STATE Dipsw4State
    {
      get { return m_dipswState[3]; }
      protected set { setValue(value, ref m_dipswState[3], "Dipsw4State"); }
    }

    public STATE Dipsw5State
    {
      get { return m_dipswState[4]; }
      protected set { setValue(value, ref m_dipswState[4], "Dipsw5State"); }
    }

    public STATE Dipsw6State
    {
      get { return m_dipswState[5]; }
      protected set { setValue(value, ref m_dipswState[5], "Dipsw6State"); }
    }

    public STATE Dipsw7State
    {
      get { return m_dipswState[6]; }
      protected set { setValue(value, ref m_dipswState[6], "Dipsw7State"); }
    }

    public STATE Dipsw8State
    {
      get { return m_dipswState[7]; }
      protected set { setValue(value, ref m_dipswState[7], "Dipsw8State"); }
    }

    public bool ExitCommandDone
    {
      get { return m_bExitCommandDone; }
      protected set { setValue(value, ref m_bExitCommandDone, "ExitCommandDone"); }
    }

    /// <summary>
    /// Example: m_value is 0x05 and switch 1 shows its on text. A press shows the off text and
    /// masks with 0xfe, leaving 0x04. A second press shows the on text and ORs in 0x01, giving 0x05
    /// again.
    /// </summary>
    public ICommand Dipsw1Command
    {
      get
      {
        return getCommand(ref m_dipsw1Command, parameter =>
        {
          // Set before the bit changes, so any toggle, even one that undoes an earlier toggle,
          // makes ExitCommand send.
          m_IsEdit = true;
          if (Dipsw1Value == m_dipswOn[0])
          {
            Dipsw1Value = m_dipswOff[0];
            // 0xfe has every bit set except bit 0, so only switch 1's bit is cleared.
            m_value &= 0xfe;
          }
          else
          {
            Dipsw1Value = m_dipswOn[0];
            m_value |= 0x01;
          }
          // Raised only after both the shown text and the bit are updated.
          Dipsw1CommandDone = true;
        });
      }
    }

    /// <summary>
    /// Same pattern as switch 1, with index 1 and bit 1: the mask 0xfd clears it and 0x02 sets it.
    /// </summary>
    public ICommand Dipsw2Command
    {
      get
      {
        return getCommand(ref m_dipsw2Command, parameter =>
        {
          m_IsEdit = true;
          if (Dipsw2Value == m_dipswOn[1])
          {
            Dipsw2Value = m_dipswOff[1];
            m_value &= 0xfd;
          }
          else
          {
            Dipsw2Value = m_dipswOn[1];
            m_value |= 0x02;
          }
          Dipsw2CommandDone = true;
        });
      }
    }

    /// <summary>
    /// Index 2, bit 2: 0xfb clears and 0x04 sets.
    /// </summary>
    public ICommand Dipsw3Command
    {
      get
      {
        return getCommand(ref m_dipsw3Command, parameter =>
        {
          m_IsEdit = true;
          if (Dipsw3Value == m_dipswOn[2])
          {
            Dipsw3Value = m_dipswOff[2];
            m_value &= 0xfb;
          }
          else
          {
            Dipsw3Value = m_dipswOn[2];
            m_value |= 0x04;
          }
          Dipsw3CommandDone = true;
        });
      }
    }

    /// <summary>
    /// Index 3, bit 3: 0xf7 clears and 0x08 sets.
    /// </summary>
    public ICommand Dipsw4Command
    {
      get
      {
        return getCommand(ref m_dipsw4Command, parameter =>
        {
          m_IsEdit = true;
          if (Dipsw4Value == m_dipswOn[3])
          {
            Dipsw4Value = m_dipswOff[3];
            m_value &= 0xf7;
          }
          else
          {
            Dipsw4Value = m_dipswOn[3];
            m_value |= 0x08;
          }
          Dipsw4CommandDone = true;
        });
      }
    }

    /// <summary>
    /// Index 4, bit 4: 0xef clears and 0x10 sets.
    /// </summary>
    public ICommand Dipsw5Command
    {
      get
      {
        return getCommand(ref m_dipsw5Command, parameter =>
        {
          m_IsEdit = true;
          if (Dipsw5Value == m_dipswOn[4])
          {
            Dipsw5Value = m_dipswOff[4];
            m_value &= 0xef;
          }
          else
          {
            Dipsw5Value = m_dipswOn[4];
            m_value |= 0x10;
          }
          Dipsw5CommandDone = true;
        });
      }
    }

    /// <summary>
    /// Index 5, bit 5: 0xdf clears and 0x20 sets.
    /// </summary>
    public ICommand Dipsw6Command
    {
      get
      {
        return getCommand(ref m_dipsw6Command, parameter =>
        {
          m_IsEdit = true;
          if (Dipsw6Value == m_dipswOn[5])
          {
            Dipsw6Value = m_dipswOff[5];
            m_value &= 0xdf;
          }
          else
          {
            Dipsw6Value = m_dipswOn[5];
            m_value |= 0x20;
          }
          Dipsw6CommandDone = true;
        });
      }
    }

    /// <summary>
    /// Index 6, bit 6: 0xbf clears and 0x40 sets.
    /// </summary>
    public ICommand Dipsw7Command
    {
      get
      {
        return getCommand(ref m_dipsw7Command, parameter =>
        {
          m_IsEdit = true;
          if (Dipsw7Value == m_dipswOn[6])
          {
            Dipsw7Value = m_dipswOff[6];
            m_value &= 0xbf;
          }
          else
          {
            Dipsw7Value = m_dipswOn[6];
            m_value |= 0x40;
          }
          Dipsw7CommandDone = true;
        });
      }
    }

    /// <summary>
    /// Index 7, the highest bit: 0x7f clears it and 0x80 sets it.
    /// </summary>
    public ICommand Dipsw8Command
    {
      get
      {
        return getCommand(ref m_dipsw8Command, parameter =>
        {
          m_IsEdit = true;
          if (Dipsw8Value == m_dipswOn[7])
          {
            Dipsw8Value = m_dipswOff[7];
            m_value &= 0x7f;
          }
          else
          {
            Dipsw8Value = m_dipswOn[7];
            m_value |= 0x80;
          }
          Dipsw8CommandDone = true;
        });
      }
    }

    /// <summary>
    /// Starting with m_IsEdit false means leaving the screen without toggling sends nothing.
    /// setDipswMenu must run here, before the view reads any property, because the arrays start out
    /// null.
    /// </summary>
    public ViewModel()
    {
      m_IsEdit = false;
      setDipswMenu();
    }

    /// <summary>
    /// Fills the label, on and off arrays first, then derives each shown value from the bits. That
    /// order is needed because the second loop copies on or off texts that the first part must
    /// already have filled.
    /// </summary>
    private void setDipswMenu()
    {
      m_value = m_manager.Data.m_systemConfiguration.m_value;

      // Only item 0's enable flag picks the branch. When it is set, all eight items come from the
      // configuration, and any item whose own flag is clear is hidden. When it is clear, every
      // switch gets the built-in resource texts.
      if (m_manager.Data.m_systemConfiguration.m_item[0].m_bEnable)
      {
        for (int ii = 0; ii < 8; ii++)
        {
          // A disabled item gets empty label, on and off texts. Its shown value is therefore empty
          // whatever its bit is.
          if (m_manager.Data.m_systemConfiguration.m_item[ii].m_bEnable)
          {
            m_dipswLabel[ii] = m_manager.Data.m_systemConfiguration.m_item[ii].m_wszLabel;
            m_dipswOn[ii] = m_manager.Data.m_systemConfiguration.m_item[ii].m_wszOn;
            m_dipswOff[ii] = m_manager.Data.m_systemConfiguration.m_item[ii].m_wszOff;
            m_dipswState[ii] = STATE.Enable;
          }
          else
          {
            m_dipswLabel[ii] = "";
            m_dipswOn[ii] = "";
            m_dipswOff[ii] = "";
            m_dipswState[ii] = STATE.Hidden;
          }
        }
      }
      else
      {
        // Unlike the configured branch, labels here go through the properties and so raise change
        // notifications. On and off texts go straight into the arrays, and the state array is left
        // as it is.
        Dipsw1Label = TextResource.TEST_DIPSW_SETTING_DIPSW1;
        Dipsw2Label = TextResource.TEST_DIPSW_SETTING_DIPSW2;
        Dipsw3Label = TextResource.TEST_DIPSW_SETTING_DIPSW3;
        Dipsw4Label = TextResource.TEST_DIPSW_SETTING_DIPSW4;
        Dipsw5Label = TextResource.TEST_DIPSW_SETTING_DIPSW5;
        Dipsw6Label = TextResource.TEST_DIPSW_SETTING_DIPSW6;
        Dipsw7Label = TextResource.TEST_DIPSW_SETTING_DIPSW7;
        Dipsw8Label = TextResource.TEST_DIPSW_SETTING_DIPSW8;
        m_dipswOn[0] = TextResource.TEST_DIPSW_SETTING_ON;
        m_dipswOn[1] = TextResource.TEST_DIPSW_SETTING_ON;
        m_dipswOn[2] = TextResource.TEST_DIPSW_SETTING_ON;
        m_dipswOn[3] = TextResource.TEST_DIPSW_SETTING_ON;
        m_dipswOn[4] = TextResource.TEST_DIPSW_SETTING_ON;
        m_dipswOn[5] = TextResource.TEST_DIPSW_SETTING_ON;
        m_dipswOn[6] = TextResource.TEST_DIPSW_SETTING_ON;
        m_dipswOn[7] = TextResource.TEST_DIPSW_SETTING_ON;
        m_dipswOff[0] = TextResource.TEST_DIPSW_SETTING_OFF;
        m_dipswOff[1] = TextResource.TEST_DIPSW_SETTING_OFF;
        m_dipswOff[2] = TextResource.TEST_DIPSW_SETTING_OFF;
        m_dipswOff[3] = TextResource.TEST_DIPSW_SETTING_OFF;
        m_dipswOff[4] = TextResource.TEST_DIPSW_SETTING_OFF;
        m_dipswOff[5] = TextResource.TEST_DIPSW_SETTING_OFF;
        m_dipswOff[6] = TextResource.TEST_DIPSW_SETTING_OFF;
        m_dipswOff[7] = TextResource.TEST_DIPSW_SETTING_OFF;
      }

      // Example: m_value is 0x81. Bits 0 and 7 are set, so switches 1 and 8 show their on texts
      // and switches 2 to 7 show their off texts.
      for (int ii = 0; ii < 8; ii++)
      {
        // Shifting 0x01 left by ii gives the single-bit mask for switch ii+1. For ii = 3 that is
        // 0x08.
        if ((m_value & (0x01 << ii)) != 0)
        {
          // Written to the array directly rather than through the Value properties, so no change
          // notification is raised here.
          m_dipswValue[ii] = m_dipswOn[ii];
        }
        else
        {
          m_dipswValue[ii] = m_dipswOff[ii];
        }
      }
    }

    public ICommand ExitCommand
    {
      get
      {
        // Either way the done flag is raised last, so the view sees it only after any send call
        // has returned.
        return getCommand(ref m_exitCommand, parameter =>
        {
          if (m_IsEdit)
          {
            // The whole byte goes out in one call, not just the switches that changed.
            SettingParam param = new SettingParam();
            param.value = m_value;
            Client client = Client.getInstance();
            client.sendChangeDipswSetting(param, 3);
            // Cleared after sending, so another exit with no new toggles does not send again.
            m_IsEdit = false;
          }
          // Raised whether or not anything was sent.
          ExitCommandDone = true;
        });
      }
    }
  }
}
