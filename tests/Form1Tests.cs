/*
 * Exercises Form1 and VirtualMouse against the real desktop cursor, so these tests move the
 * machine's pointer and need a primary screen. Form1's private fields and its timer_Tick handler
 * are reached through reflection, so ticks run synchronously instead of waiting on the timer.
 */
namespace MoveMouse.Tests
{
    using System;
    using System.Drawing;
    using System.Reflection;
    using System.Windows.Forms;
    using Xunit;

    public class Form1Tests
    {
        /// <summary>
        /// Reads a non-public instance field by name; a misspelled name makes GetField return null,
        /// and the chained GetValue call then throws.
        /// </summary>
        private static T Field<T>(Form1 form, string name)
        {
            return (T)typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        private static void Tick(Form1 form)
        {
            // Passes the form as the sender, matching the event handler's signature.
            typeof(Form1).GetMethod("timer_Tick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(form, new object[] { form, EventArgs.Empty });
        }

        [Fact]
        public void ClickSwitchesTheTimerAndCaption()
        {
            using (var form = new Form1())
            {
                // PerformClick raises Click only when the button can be selected, which needs the
                // form to be shown.
                form.Show();
                var enabler = Field<Button>(form, "enabler");
                enabler.PerformClick();
                Assert.True(Field<Timer>(form, "timer").Enabled);
                Assert.Equal("Disable", enabler.Text);
                enabler.PerformClick();
                Assert.False(Field<Timer>(form, "timer").Enabled);
                Assert.Equal("Enable", enabler.Text);
            }
        }

        [Fact]
        public void CursorLeftStillIsMovedInsideThePrimaryScreen()
        {
            using (var form = new Form1())
            {
                form.Show();
                Cursor.Position = new Point(100, 100);
                Tick(form);
                Assert.Equal("100,100/0,0", Field<Button>(form, "enabler").Text);
                // The cursor has not moved since the last tick, so this tick is expected to move
                // it.
                Tick(form);
                Assert.NotEqual(new Point(100, 100), Cursor.Position);
                Assert.True(Screen.PrimaryScreen.Bounds.Contains(Cursor.Position));
            }
        }

        [Fact]
        public void CursorMovedBetweenTicksIsNotMoved()
        {
            using (var form = new Form1())
            {
                form.Show();
                Cursor.Position = new Point(100, 100);
                Tick(form);
                Cursor.Position = new Point(200, 150);
                Tick(form);
                Assert.Equal(new Point(200, 150), Cursor.Position);
            }
        }

        [Fact]
        public void MoveToTheNormalizedMiddleLandsInTheScreenMiddle()
        {
            var bounds = Screen.PrimaryScreen.Bounds;
            Cursor.Position = bounds.Location;
            VirtualMouse.MoveTo(ushort.MaxValue / 2, ushort.MaxValue / 2);
            // For a width of 1920, 32767 × 1920 / 65535 truncates to 959 against a middle of 960,
            // hence the ±1 tolerance.
            Assert.InRange(Cursor.Position.X - (bounds.X + bounds.Width / 2), -1, 1);
            Assert.InRange(Cursor.Position.Y - (bounds.Y + bounds.Height / 2), -1, 1);
        }
    }
}
