/*
 * Lets the user place 100×100 panels on the form, nudge the newest one, and keep all panels
 * between runs. An Add click creates a panel with a color and location from Utility and makes it
 * the move target. Each arrow button passes ±STEP to MovePanel, which moves only that target.
 * Closing writes every panel's position and RGB to data.txt, and loading parses the same format,
 * so SaveData and Form1_Load must keep the same field order.
 */
using Helper;
namespace Zadatak07
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Holds only the panel from the latest Add click in this session; it stays null until
        /// then, so the move buttons do nothing.
        /// </summary>
        private Panel? lastAddedPanel;
        private const int STEP = 10;
        private const char SEPARATOR =  '|';
        private const string PATH = "data.txt";
        
        private Size panelSize = new Size(100, 100);
        public Form1()
        {
            InitializeComponent();
        }

        private void BtnAddPanel_Click(object sender, EventArgs e)
        {
            lastAddedPanel = new Panel()
            {
                Size = panelSize,
                BackColor = Utility.GetRandomColor(),
                Location = Utility.GetRandomLocationInParent(ClientSize, panelSize)
            };
            this.Controls.Add(lastAddedPanel);
        }

        private void BtnRight_Click(object sender, EventArgs e)
        {
            MovePanel(STEP, 0);
        }

        private void BtnDown_Click(object sender, EventArgs e)
        {
            MovePanel(0,STEP);
        }

        private void BtnLeft_Click(object sender, EventArgs e)
        {
            MovePanel(-STEP, 0);
        }

        private void BtnUp_Click(object sender, EventArgs e)
        {
            MovePanel(0, -STEP);
        }
        /// <summary>
        /// Adds the offsets to the current location, so a panel at (20,30) moves to (30,30) on a
        /// Right click. The position is not clamped, so repeated clicks can carry the panel outside
        /// the client area.
        /// </summary>
        private void MovePanel(int stepX, int stepY)
        {
            if (lastAddedPanel == null) return;
            lastAddedPanel.Location = new Point()
            {
                X = lastAddedPanel.Location.X + stepX,
                Y = lastAddedPanel.Location.Y + stepY
            };
        }
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            SaveData();
        }
        /// <summary>
        /// Writes one line per Panel in Controls order and skips the buttons. The file is
        /// overwritten, and with no panels it ends up empty.
        /// </summary>
        private void SaveData()
        {
            List<string> list = new List<string>();
            foreach (Control control in this.Controls)
            {
                if(control is Panel panel)
                {
                    // A panel at (30,40) with color (255,0,128) gives "30|40|255|0|128|". The
                    // trailing separator makes an empty sixth field that Form1_Load ignores. Alpha
                    // is not written.
                    list.Add(
                        $"{panel.Location.X}{SEPARATOR}" +
                        $"{panel.Location.Y}{SEPARATOR}" +

                        $"{panel.BackColor.R}{SEPARATOR}" +
                        $"{panel.BackColor.G}{SEPARATOR}" +
                        $"{panel.BackColor.B}{SEPARATOR}"
                        );
                }
            }
            try { File.WriteAllLines(PATH, list); }
            catch (Exception ex) { MessageBox.Show(ex.Message, "Error"); }
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Brings back the panels SaveData wrote, in file order. A missing file is the first start.
            // Restored panels are not the move target, so lastAddedPanel stays null.
            if (!File.Exists(PATH)) return;
            // A malformed line throws and ends the loop, but panels added from earlier lines stay
            // on the form.
            try
            {
                foreach (string line in File.ReadAllLines(PATH))
                {
                    string[] values = line.Split(SEPARATOR);
                    // Color.FromArgb with three components gives a fully opaque color.
                    this.Controls.Add(new Panel()
                    {
                        Size = panelSize,
                        Location = new Point(int.Parse(values[0]), int.Parse(values[1])),
                        BackColor = Color.FromArgb(int.Parse(values[2]), int.Parse(values[3]), int.Parse(values[4]))
                    });
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, "Error"); }
        }
    }
}
