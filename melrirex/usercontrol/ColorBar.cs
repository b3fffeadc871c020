/*
 * Lays out a fixed grid of 4 rows by 32 equal rectangles inside a 1-unit inset, plus one rectangle
 * covering the whole control, and redoes that layout whenever the control is loaded or resized.
 * The rectangles come from the control's XAML through InitializeComponent. This code only sets
 * their position, through Canvas attached properties, and their Width and Height, and never their
 * colours. The Loaded and SizeChanged handlers both lead into resize, which recomputes every cell
 * from the current ActualWidth and ActualHeight. It keeps no state between calls, so it gives the
 * same result however often it runs. Each row is filled left to right by adding one cell width per
 * step, and rows are stacked by adding one cell height.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;

namespace melrirex.usercontrol
{
    /// <summary>
    /// 赤緑青白表示バー
    /// </summary>
    public partial class ColorBar : UserControl
    {
        /// <summary>
        /// Builds the control and hooks both layout triggers. Before the first layout pass
        /// ActualWidth and ActualHeight are 0, so there is nothing useful to compute in the
        /// constructor itself.
        /// </summary>
        public ColorBar()
        {
            // Must run before any handler can fire, because resize reads the named rectangle
            // fields that InitializeComponent fills from the XAML. Without it, those fields would
            // still be null when setRect dereferences them.
            InitializeComponent();
            // Loaded covers the first layout, when ActualWidth and ActualHeight first hold real
            // values.
            this.Loaded += new RoutedEventHandler(controlLoaded);
            // SizeChanged covers every later change of rendered size, for example the window being
            // resized. Without it the grid would keep the proportions computed at load time.
            this.SizeChanged += new SizeChangedEventHandler(sizeChanged);            
        }

        /// <summary>
        /// Only forwards to resize. The event arguments are not used.
        /// </summary>
        private void controlLoaded(object sender, RoutedEventArgs e)
        {
            // The full layout is recomputed from scratch. Running it here and again on a
            // SizeChanged for the same size puts every rectangle in the same place.
            resize();
        }

        /// <summary>
        /// Fires with the new size already stored in ActualWidth and ActualHeight, which is what
        /// resize reads, so the SizeChangedEventArgs values are not needed.
        /// </summary>
        private void sizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Same full recomputation as on load. There is no incremental update, so every one of
            // the 129 rectangles is touched on each size change.
            resize();
        }

        /// <summary>
        /// Positions the whole-control rectangle at the origin at full size, then places 128 cells
        /// in four rows of 32. The rows are named red, green, blue and white, and each row starts
        /// at the 1-unit inset. Example: at 322 by 42 each cell is 10 by 10. The rows start at top
        /// 1, 11, 21 and 31, and within a row the cells start at left 1, 11, 21 … 311, so the last
        /// cell ends at 321 and leaves a 1-unit gap on the right.
        /// </summary>
        private void resize()
        {
            // The 2 taken off is the 1-unit margin at the top plus the one at the bottom. Dividing
            // by 4 gives one equal share per colour row. Below a size of 2 (a collapsed control)
            // the cells get size 0, since WPF rejects a negative Width or Height on a Rectangle.
            double heightOfColorBar = Math.Max(this.ActualHeight - 2, 0) / 4;
            // Same inset rule as the height above, split into 32 columns. For a width of 322 this
            // gives (322 − 2) / 32 = 10. For a width of 1 it clamps to 0 instead of going
            // negative.
            double widthOfColorBar = Math.Max(this.ActualWidth - 2, 0) / 32;

            // バー全体
            setRect(0, 0, this.ActualWidth, this.ActualHeight, ref m_border);

            // The first row starts one unit down, matching the 1-unit top margin taken out of the
            // height above.
            double top = 1.0;
            // Every row starts one unit in from the left, matching the 1-unit left margin taken
            // out of the width. The border rectangle at 0,0 therefore shows as a 1-unit frame
            // around the cells.
            double left = 1.0;

            // Redバー            
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_red01);
            // Steps one cell width to the right. After k steps, left equals 1 + k·w, so the n-th
            // cell of a row (counting from 1) starts at 1 + (n − 1)·w. With w = 10 that is 1, 11,
            // 21 and so on.
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_red02);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_red03);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_red04);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_red05);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_red06);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_red07);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_red08);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_red09);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_red10);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_red11);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_red12);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_red13);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_red14);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_red15);
            left += widthOfColorBar;
            // This is the 16th red cell. With w = 10 it starts at left 1 + 15·10 = 151, exactly
            // half way across the 320-unit inner width.
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_red16);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_red17);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_red18);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_red19);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_red20);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_red21);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_red22);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_red23);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_red24);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_red25);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_red26);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_red27);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_red28);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_red29);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_red30);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_red31);
            left += widthOfColorBar;
            // The 32nd and last cell of the row. With w = 10 it starts at 311 and ends at 321, so
            // the 32 cells together span exactly ActualWidth − 2.
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_red32);
            left += widthOfColorBar;

            // Moves down one row. The second row starts at 1 + h, which is 11 when h = 10.
            top += heightOfColorBar;
            // The column position is reset so the next row lines up under the first instead of
            // continuing to the right.
            left = 1.0;

            // Greenバー            
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_green01);
            // Same left-to-right stepping as in the first row. Only top differs, so every column
            // lines up vertically across all four rows.
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_green02);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_green03);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_green04);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_green05);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_green06);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_green07);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_green08);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_green09);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_green10);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_green11);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_green12);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_green13);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_green14);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_green15);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_green16);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_green17);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_green18);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_green19);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_green20);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_green21);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_green22);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_green23);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_green24);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_green25);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_green26);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_green27);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_green28);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_green29);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_green30);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_green31);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_green32);
            left += widthOfColorBar;

            // Third row. top is now 1 + 2h, which is 21 when h = 10.
            top += heightOfColorBar;
            // Reset to the inset again for the same column alignment.
            left = 1.0;

            // Blueバー            
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_blue01);
            // Steps across the third row exactly as in the rows above.
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_blue02);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_blue03);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_blue04);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_blue05);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_blue06);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_blue07);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_blue08);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_blue09);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_blue10);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_blue11);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_blue12);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_blue13);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_blue14);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_blue15);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_blue16);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_blue17);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_blue18);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_blue19);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_blue20);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_blue21);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_blue22);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_blue23);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_blue24);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_blue25);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_blue26);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_blue27);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_blue28);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_blue29);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_blue30);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_blue31);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_blue32);
            left += widthOfColorBar;

            // Fourth and last row. top is now 1 + 3h, which is 31 when h = 10, so its cells end at
            // 41 and leave a 1-unit gap at the bottom of a 42-unit control.
            top += heightOfColorBar;
            // Column reset for the last row.
            left = 1.0;

            // Whiteバー            
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_white01);
            // Same stepping as the earlier rows. No top increment follows this row, because
            // nothing is placed below it.
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_white02);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_white03);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_white04);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_white05);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_white06);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_white07);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_white08);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_white09);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_white10);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_white11);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_white12);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_white13);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_white14);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_white15);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_white16);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_white17);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_white18);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_white19);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_white20);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_white21);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_white22);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_white23);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_white24);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_white25);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_white26);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_white27);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_white28);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_white29);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_white30);
            left += widthOfColorBar;
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_white31);
            left += widthOfColorBar;
            // Final cell, at left 1 + 31·w and top 1 + 3·h, which is 311 and 31 for a 322 by 42
            // control. Nothing is advanced after it because the layout ends here.
            setRect(left, top, widthOfColorBar, heightOfColorBar, ref m_white32);
        }

        /// <summary>
        /// Canvasの指定位置に矩形をセットする
        /// </summary>
        /// <param name="left">左のX座標</param>
        /// <param name="top">上のY座標</param>
        /// <param name="width">幅</param>
        /// <param name="height">高さ</param>
        /// <param name="rect">矩形オブジェクト</param>
        private void setRect(double left, double top, double width, double height, ref Rectangle rect)
        {
            // Sets the Canvas.Left attached property. It moves the rectangle only when its layout
            // parent is a Canvas; other panels ignore it.
            Canvas.SetLeft(rect, left);
            // Canvas.Top works the same way as Left and is likewise measured from the parent
            // Canvas's top edge.
            Canvas.SetTop(rect, top);
            // WPF throws on a negative Width, which is why resize clamps the size before dividing.
            // A width of 0 is accepted and draws nothing.
            rect.Width = width;
            // Height follows the same rule: it must not be negative, and 0 hides the rectangle.
            rect.Height = height;
        }
    }
}
