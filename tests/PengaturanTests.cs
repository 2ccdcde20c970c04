/*
 * Checks that the API addresses and the data-list settings survive a save and a reload through
 * PengaturanController. Each test reads the current values and saves changed ones, handing the
 * save a form. A new controller then reads the values back. In finally, each test saves the
 * captured values again, so later runs start from the same settings.
 */
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Views.Admin;
using Xunit;

namespace id.go.torlator.mhdoc.Tests
{
    public class PengaturanTests
    {
        [Fact]
        public void Api_addresses_are_saved_and_shown_again()
        {
            var controller = new PengaturanController();
            controller.GetPengaturanApi().Wait();
            var (mhdoc, berita, cover) = (controller.ApiMhdoc, controller.ApiBerita, controller.ApiBeritaCover);
            try
            {
                using (var form = new PengaturanApi())
                {
                    // ApiMhdoc is saved unchanged, so only the two other addresses differ from
                    // what was loaded.
                    Assert.True(controller.SavePengaturanApi(mhdoc, "berita.pemda.test", "cover.pemda.test:81", form));
                }
                var reread = new PengaturanController();
                reread.GetPengaturanApi().Wait();
                Assert.Equal(mhdoc, reread.ApiMhdoc);
                Assert.Equal("berita.pemda.test", reread.ApiBerita);
                Assert.Equal("cover.pemda.test:81", reread.ApiBeritaCover);
            }
            finally
            {
                using (var form = new PengaturanApi())
                {
                    controller.SavePengaturanApi(mhdoc, berita, cover, form);
                }
            }
        }

        [Fact]
        public void Data_sort_order_and_period_are_saved_and_shown_again()
        {
            var controller = new PengaturanController();
            controller.GetPengaturanData().Wait();
            var (urut, hari) = (controller.DataUrut, controller.DataHari);
            try
            {
                using (var form = new PengaturanData())
                {
                    // Flipping the flag guarantees a change: "0" becomes "1", and anything else,
                    // "1" included, becomes "0". 90 is saved as the period.
                    Assert.True(controller.SavePengaturanData(urut == "0" ? "1" : "0", 90, form));
                }
                var reread = new PengaturanController();
                reread.GetPengaturanData().Wait();
                // The same expression is recomputed; urut still holds the value loaded before the
                // save.
                Assert.Equal(urut == "0" ? "1" : "0", reread.DataUrut);
                Assert.Equal(90, reread.DataHari);
            }
            finally
            {
                using (var form = new PengaturanData())
                {
                    controller.SavePengaturanData(urut, hari, form);
                }
            }
        }
    }
}
