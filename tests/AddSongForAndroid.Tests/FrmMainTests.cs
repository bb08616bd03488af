using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AddSongForAndroid.Tests
{
    public class FrmMainTests
    {
        [Fact]
        public void Start_ShowsGridAndDisablesEditButtons()
        {
            FormDriver.Run(d =>
            {
                DataGridView grid = d.Get<DataGridView>("dgvMain");
                Assert.Equal(15, grid.Columns.Count);
                Assert.Equal(13, grid.Columns.Cast<DataGridViewColumn>().Count(c => c.Visible));
                Assert.False(d.Get<Button>("btnAdd").Enabled);
                Assert.False(d.Get<Button>("btnModify").Enabled);
                Assert.False(d.Get<Button>("btnDelete").Enabled);
                Assert.Equal("安卓版点歌机加歌软件 v1.0.5", d.Form.Text);
            });
        }
    }
}
