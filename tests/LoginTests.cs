/*
 * Drives the login window through its real message loop. One test starts the program's entry
 * point, one shows the login dialog alone with a right and a wrong pair, and one runs the main
 * window behind a wrong and then a right login. The steps passed after the action are listed in
 * the order their windows are expected to appear. The asserts after each run check the dialog
 * result, the messages shown and the rows in the Log table.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace projeh.Tests
{
    public class LoginTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so Db.Reset runs before each one and the log
        /// counts start from the same table.
        /// </summary>
        public LoginTests()
        {
            Db.Reset();
        }

        [Fact]
        public void ProgramShowsLoginAndExitEndsIt()
        {
            bool loginShown = false;
            Ui.Play(() => typeof(Form_Main).Assembly.EntryPoint.Invoke(null, null),
                Ui.On("Form_Login", login =>
                {
                    loginShown = true;
                    Ui.Find<Button>(login, "button_Exit").PerformClick();
                }));
            Assert.True(loginShown);
        }

        [Theory]
        [InlineData("admin", "admin", DialogResult.OK, 1)]
        [InlineData("admin", "wrong", DialogResult.Cancel, 0)]
        public void LoginChecksThePairAndLogsIt(string userName, string password, DialogResult expected, int logRows)
        {
            Form_Login login = new Form_Login();
            DialogResult result = DialogResult.None;
            // Only admin/admin gives OK. Both cases count Log rows for admin, so the wrong pair
            // must add no row at all.
            Ui.Play(() => result = login.ShowDialog(), Ui.Login(userName, password));
            Assert.Equal(expected, result);
            Assert.Equal(logRows, Db.Count("Log", "UserName = @p0", "admin"));
        }

        [Fact]
        public void WrongPairAsksAgainThenMainWindowOpensAndEscapeClosesIt()
        {
            bool mainShown = false;
            Ui.Play(() => Application.Run(new Form_Main()),
                Ui.Login("admin", "wrong"),
                Ui.Message(),
                Ui.Login("admin", "admin"),
                Ui.On("Form_Main", main =>
                {
                    mainShown = true;
                    // There is no keyboard under the test's X server: the key goes to the window as
                    // its own key handling would pass it on.
                    typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(main, new object[] { new KeyEventArgs(Keys.Escape) });
                }));
            Assert.True(mainShown);
            // The wrong pair must give exactly one Try_again message, and only the right pair adds
            // to Log.
            Assert.Equal(new[] { Properties.Settings.Default.Try_again }, Ui.Messages);
            Assert.Equal(1, Db.Count("Log"));
        }
    }
}
