/*
 * Shows short notifications in two ways: tray balloon tips, each started on its own thread, and
 * white panels with text and an icon stacked at a fixed x position on the main form. Each panel is
 * appended to the shared list from NORLEFENEnvironment, whose total height sets the next panel's
 * top, and gets a one-shot timer kept in PanelByTimer. When a timer fires, its panel leaves the
 * list and the form, and panels shown after it move up to close the gap. Panel names carry an
 * increasing id so the timer handler can tell which panels came later.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Timers;
using System.Windows.Forms;
using GalroNex;
using GalroNex.Custom_Classes;
using System.Threading;

namespace GalroNex.Custom_Classes
{
    class NotificationManager
    {
        /// <summary>
        /// showSec is in seconds, while ShowBalloonTip takes milliseconds.
        /// </summary>
        private static void BalloonNotification(string title, string desc, int showSec)
        {            
            int showTime = showSec * 1000;
            NotifyIcon icon = new NotifyIcon()
            {
                Visible = true,
                Icon = SystemIcons.Information,
                BalloonTipIcon = ToolTipIcon.Info,
                BalloonTipTitle = title,
                BalloonTipText = desc,
            };
            icon.ShowBalloonTip(showTime);
            // Kept so DisposeNotifications can remove the tray icon later. Each balloon runs on
            // its own thread, so the list is locked.
            lock (notifications)
                notifications.Add(icon);

        }

        private const int PANEL_HEIGHT_PADDING = 10;
        private const int FONT_SIZE = 9;

        /// <summary>
        /// Incremented for each panel and stored as its Name, giving ids 0, 1, 2 in creation order.
        /// </summary>
        private int DynamicPanelId = 0;
        private Dictionary<System.Timers.Timer, Panel> PanelByTimer = new Dictionary<System.Timers.Timer, Panel>();

        /// <summary>
        /// Static and shared by all balloon threads; emptied only by DisposeNotifications.
        /// </summary>
        private static List<NotifyIcon> notifications = new List<NotifyIcon>();


        private delegate void SafeCallDelegate(Panel panel,int top);

        private static NotificationManager instance;
        /// <summary>
        /// Created on first access without locking.
        /// </summary>
        public static NotificationManager Instance
        {
            get
            {
                if (instance == null)
                    instance = new NotificationManager();
                return instance;
            }
        }
        /// <summary>
        /// Disposes every tray icon created so far, which takes them out of the tray, then clears
        /// the list.
        /// </summary>
        public static void DisposeNotifications()
        {
            lock (notifications)
            {
                foreach (NotifyIcon icon in notifications)
                    icon.Dispose();
                notifications.Clear();
            }
        }
        /// <summary>
        /// Returns at once; the balloon is shown on a new thread.
        /// </summary>
        public static void SendBubbleNotification(string title, string desc, int showSec)
        {
            Thread thread = new Thread(() => BalloonNotification(title, desc, showSec));
            thread.Start();
        }
        public enum NotificationType
        {
            Alert, Info,Error
        }
        public void SendNotification(NotificationType type, string text, int displayTime, int maxCharsPerLine = 23, int MaxLines = 4)
        {
            // The new panel goes below all current ones: with two 70-high panels BottomY is 2 *
            // (70 + 10) = 160.
            int BottomY = 0;
            foreach (Panel p in NORLEFENEnvironment.Instance.GetNotifications())
                BottomY += p.Size.Height + PANEL_HEIGHT_PADDING;

            Panel panel = new Panel();
            Label label = new Label();
            PictureBox box = new PictureBox();

            label.AutoSize = true;
            label.Text = NORLEFENEnvironment.Instance.SplitOnWholeWords(text, maxCharsPerLine);                     
           
            label.ForeColor = Color.Black;                     
            label.Location = new Point(56, PANEL_HEIGHT_PADDING);

            // Counts line breaks in the wrapped text, so text wrapped into three lines gives 2.
            int lineBreaks = label.Text.Split('\n').Length - 1;

            // Centres the text block in about 50 pixels: 0 breaks gives y 25, 2 breaks give 16.
            int y = (50 - lineBreaks * FONT_SIZE) / 2;
            label.Location = new Point(label.Location.X, y);
            panel.Controls.Add(label);

            panel.Location = new Point(944, BottomY);
            // 46 plus 9 per break; the 70 minimum set next raises panels with up to two breaks to
            // 70, while 4 breaks give 82.
            panel.Size = new Size(190, lineBreaks * FONT_SIZE + 46);
            panel.MinimumSize = new Size(190, 70);
            panel.BackColor = Color.White;
            panel.Name = DynamicPanelId++.ToString();
            
            box.Size = new Size(39, 36);
            // Centres the icon on the height after MinimumSize took effect, for example (70 - 36)
            // / 2 = 17.
            box.Location = new Point(12,(panel.Size.Height-box.Size.Height)/2);
            box.SizeMode = PictureBoxSizeMode.AutoSize;
            switch (type)
            {
                case NotificationType.Alert:
                    box.Image = Properties.Resources.Alert; panel.Controls.Add(box);                    
                    break;
                case NotificationType.Info:
                    box.Image = Properties.Resources.Info; panel.Controls.Add(box);
                    break;
                case NotificationType.Error:
                    box.Image = Properties.Resources.Error; panel.Controls.Add(box);
                    break;
            }              


            // SetTimer also adds the panel to the shared list before it is on the form, so a
            // notification sent right after already stacks below it.
            SetTimer(displayTime, panel);

            NORLEFENEnvironment.Instance.GetFormManager().AddPanelSafe(panel);
            NORLEFENEnvironment.Instance.GetFormManager().RoundCornersSafe(panel,15);

        }
        /// <summary>
        /// One-shot timer. Its SynchronizingObject, the main form, runs Elapsed on the UI thread
        /// once the form has a window, so the panel list and PanelByTimer are only touched there.
        /// Before that Elapsed runs on a thread-pool thread, which is why panel changes still go
        /// through the Safe and Invoke methods.
        /// </summary>
        private void SetTimer(int sec, Panel panel)
        {
            // Create a timer with the given interval in seconds.
            System.Timers.Timer aTimer = new System.Timers.Timer(sec * 1000);
            // Hook up the Elapsed event for the timer. 
            aTimer.Elapsed += OnTimedEvent;
            aTimer.SynchronizingObject = NORLEFENEnvironment.Instance.GetFormManager();
            aTimer.AutoReset = false;
            aTimer.Enabled = true;
            NORLEFENEnvironment.Instance.GetNotifications().Add(panel);
            PanelByTimer.Add(aTimer, panel);
        }

        private void OnTimedEvent(Object source, ElapsedEventArgs e)
        {
            // The timer and its panel are unregistered and the timer disposed before the remaining
            // panels move.
            System.Timers.Timer aTimer = (System.Timers.Timer)source;
            aTimer.Enabled = false;
            Panel panel;
            PanelByTimer.TryGetValue(aTimer, out panel);
            PanelByTimer.Remove(aTimer);
            aTimer.Dispose();
            // Name holds the id given in SendNotification.
            int removedId = int.Parse(panel.Name);
            int top = 0;
            NORLEFENEnvironment.Instance.GetNotifications().Remove(panel);
            NORLEFENEnvironment.Instance.GetFormManager().RemovePanelSafe(panel);

            // Walks the remaining panels in show order; older ones than the removed panel stay
            // put, newer ones move up to the running top.
            foreach (Panel p in NORLEFENEnvironment.Instance.GetNotifications())
            {                  
                try
                {
                    // Running top edge of this panel: the heights and padding of the panels
                    // above it, so 70-high panels land at 0, 80, 160 and so on.
                    int id = int.Parse(p.Name);
                    if (id > removedId)                    
                      UpdatePanel(p, top);                    
                    top += p.Size.Height + PANEL_HEIGHT_PADDING;
                }catch(Exception err)
                {
                    Console.WriteLine(err.Message);
                }
                
            }
        }
        /// <summary>
        /// Shows msg as an info panel with the default wrap width and info display time.
        /// </summary>
        public void Debug(string msg)
        {
            SendNotification(NotificationType.Info, msg, NORLEFENEnvironment.INFO_NOTIFICATION_SHOWTIME,23,4);

        }
        /// <summary>
        /// top is the panel's new top edge. Invoke blocks the timer thread until the
        /// move is done.
        /// </summary>
        public void UpdatePanel(Panel panel, int top)
        {
            if (panel.InvokeRequired)
            {
                var d = new SafeCallDelegate(UpdatePanel);
                panel.Invoke(d, new object[] { panel, top});
            }
            else
            {                
                panel.Location = new Point(panel.Location.X, top);
            }
        }

    }
}
