/*
 * Drives the main window. A start against a played session has to reach the second interval, and
 * the language menu has to swap the texts of this window and of new Evaluation windows.
 */
using System.Windows.Forms;
using Xunit;

namespace Conconi.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void StartRunsTheTestOnTheMonitor()
        {
            Session.Play("0 300 150");
            using (var form = new MainForm())
            {
                form.Show();
                // A 2 s first interval keeps the wait short. With the default start of 200 W and
                // step of 25, the next target is 225.
                Session.Find<NumericUpDown>(form, "startDuration").Value = 2;
                Session.Find<Button>(form, "startButton").PerformClick();
                var targetPower = Session.Find<Label>(form, "targetPower");
                // The wait ends once the timer has moved the target label on to the second
                // interval.
                Session.Pump(() => targetPower.Text == "225");

                Assert.Equal("225", targetPower.Text);
                Assert.Equal("300", Session.Find<Label>(form, "strokePower").Text);
                Assert.Equal("150", Session.Find<Label>(form, "heartRate").Text);
            }
        }

        [Fact]
        public void LanguageMenuSwitchesTheTexts()
        {
            using (var form = new MainForm())
            {
                var language = (ToolStripMenuItem) Session.Find<MenuStrip>(form, "menuStrip1").Items[0];
                var start = Session.Find<Button>(form, "startButton");

                // Item 1 is English and item 0 is Russian, following the order in which the
                // designer adds them.
                language.DropDownItems[1].PerformClick();
                Assert.Equal("Language", language.Text);
                Assert.Equal("Start", start.Text);
                // This Evaluation is built after the switch, so it reads its texts in the thread's
                // new UI culture.
                using (var evaluation = new Evaluation(EvaluationTests.Points()))
                    Assert.Equal("Calculate", Session.Find<Button>(evaluation, "button1").Text);

                language.DropDownItems[0].PerformClick();
                Assert.Equal("Язык", language.Text);
                Assert.Equal("Старт", start.Text);
                using (var evaluation = new Evaluation(EvaluationTests.Points()))
                    Assert.Equal("Рассчитать", Session.Find<Button>(evaluation, "button1").Text);
            }
        }
    }
}
