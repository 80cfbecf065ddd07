using System.Windows.Forms;
using DalveRex;
using Xunit;

namespace DalveRex.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void MainWindowOpensAndClosesAsProgramStartsIt()
        {
            GARDENORDesignSystem main = new GARDENORDesignSystem(string.Empty);
            main.Show();
            Application.DoEvents();
            Assert.True(main.IsMdiContainer);
            Assert.True(main.Visible);
            main.Close();
            Application.DoEvents();
            Assert.True(main.IsDisposed);
        }
    }
}
