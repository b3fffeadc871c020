/*
 * Runs a touch-panel calibration on a worker thread. It builds an option string for the tabcal
 * program, asks the client to clear the current calibration, and launches tabcal. After tabcal
 * exits, it asks the client to save the calibration and sets StartCommandDone. Grid points come
 * from the manager's touch-panel data, where 65535 ends a list. If either list starts with 65535,
 * points at a tenth of the primary screen's size in from each edge are used instead.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using System.Diagnostics;
using System.Windows.Forms;

using melrirex.common;
using melrirex.usercontrol;


namespace melrirex.systemtest.touchpanel.confirmation
{
    internal class ViewModel : SolririxViewModel
    {
        //----------------------------------------------------------
        // Command
        //----------------------------------------------------------
        private bool m_bStartCommandDone;
        public bool StartCommandDone
        {
            get { return getCommandDone(ref m_bStartCommandDone); }
            set { setValue(value, ref m_bStartCommandDone, "StartCommandDone"); }
        }

        private ICommand m_startCommand;
        public ICommand StartCommand
        {
            get
            {
                return getCommand(ref m_startCommand, async parameter =>
                {
                    await Task.Run(() =>
                    {
                        // The fixed options; " XGridPts=" and " YGridPts=" lists are appended
                        // below, each as comma-separated integers.
                        string option = "lincal novalidate Quiet";

                        // One empty list is enough to switch both axes to screen-derived points,
                        // even if the other list holds data.
                        if (65535 == m_manager.Data.m_touchPanel.m_xGridPts[0] ||
                            65535 == m_manager.Data.m_touchPanel.m_yGridPts[0])
                        {
                            Screen screen = Screen.PrimaryScreen;

                            int nScreenWidth = screen.Bounds.Width;
                            int nScreenHeight = screen.Bounds.Height;

                            // Example: a 1920x1080 primary screen gives 192 and 1728 for X, and
                            // 108 and 972 for Y, so the option ends "XGridPts=192,1728
                            // YGridPts=108,972".
                            int nXGrid0 = nScreenWidth / 10;
                            int nXGrid1 = nScreenWidth - nXGrid0;
                            
                            int nYGrid0 = nScreenHeight / 10;
                            int nYGrid1 = nScreenHeight - nYGrid0;
                            
                            option += " XGridPts=";
                            option += nXGrid0.ToString();
                            option += ",";
                            option += nXGrid1.ToString();

                            option += " YGridPts=";
                            option += nYGrid0.ToString();
                            option += ",";
                            option += nYGrid1.ToString();
                        }
                        else
                        {
                            // Entry 0 is always written, and later entries are added until the
                            // first 65535 or the end of the array. Example: {100, 500, 65535, 700}
                            // gives "XGridPts=100,500"; the 700 is never reached.
                            option += " XGridPts=";
                            option += m_manager.Data.m_touchPanel.m_xGridPts[0].ToString();
                            for (int i = 1; i < m_manager.Data.m_touchPanel.m_xGridPts.Length; ++i)
                            {
                                if (65535 == m_manager.Data.m_touchPanel.m_xGridPts[i])
                                    break;

                                option += ",";
                                option += m_manager.Data.m_touchPanel.m_xGridPts[i].ToString();
                            }

                            option += " YGridPts=";
                            option += m_manager.Data.m_touchPanel.m_yGridPts[0].ToString();

                            // Same rule for Y, independent of how many X points were written, so
                            // the two lists may differ in length.
                            for (int i = 1; i < m_manager.Data.m_touchPanel.m_yGridPts.Length; ++i)
                            {
                                if (65535 == m_manager.Data.m_touchPanel.m_yGridPts[i])
                                    break;

                                option += ",";
                                option += m_manager.Data.m_touchPanel.m_yGridPts[i].ToString();
                            }
                        }

                        var client = util.wrp.Client.getInstance();
                        // The clear request is sent before tabcal starts, so calibration begins
                        // from a cleared state.
                        client.sendClearTouchPanelCalibrationCommand(10);

                        using Process process = Process.Start("tabcal", option);
                        // Blocks this worker thread until tabcal exits, so the save below only
                        // runs after the user has finished the calibration.
                        process.WaitForExit();

                        // The save request goes through executeLongCommand, unlike the clear
                        // request above.
                        executeLongCommand(parameter, param =>
                        {
                            var saveClient = util.wrp.Client.getInstance();
                            saveClient.sendSaveTouchPanelCalibrationCommand(5);
                        });
                        StartCommandDone = true;
                    });
                });
            }
        }
    }
}
