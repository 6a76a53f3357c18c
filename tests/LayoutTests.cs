/*
 * Opens UI pages by type name inside a sized host form and checks where their controls end up.
 * Open logs in, builds the page with the user info, docks it to fill the form, shows it and pumps
 * messages so its Load runs before any control lookup. Each test sets a value or expands a group,
 * calls Application.DoEvents so the layout reacts, then compares visibility and bounds.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Xunit;

namespace velveVia.Tests
{
    public class LayoutTests
    {
        /// <summary>A page created as the menu creates it, shown in a form of the given client size so its Load runs.</summary>
        static XtraUserControl Open(string src, Form host)
        {
            // Login comes first because the page constructor receives Program._USER_INFO.
            Env.Login();
            // The type name is "bririTro." plus src, qualified with the bririTro assembly, so src
            // must include its sub-namespace, as in "UX_ZALTADOR.BASE_ITEM".
            var page = (XtraUserControl)Activator.CreateInstance(Type.GetType("bririTro." + src + ",bririTro"), Program._USER_INFO);
            page.Dock = DockStyle.Fill;
            host.Controls.Add(page);
            host.Show();
            // The condition is always false, so this waits out the 500 limit rather than stopping
            // on a ready signal.
            Ui.PumpUntil(() => false, 500);
            return page;
        }

        /// <summary>AS_MAINSUM_NEW shows the shipping-type group (납품처 ...) only for charger/server item groups, and the row below moves up when it hides.</summary>
        [Fact]
        public void ReceiptHidesShipTypeGroupUnlessChargerItemGroup() => Ui.Run(() =>
        {
            using (var host = new Form { Width = 1400, Height = 900 })
            {
                var page = Open("UX_ASCOSTEL.AS_MAINSUM_NEW", host);
                var itemGrp = Ui.Get<LookUpEdit>(page, "CBO_ITEMGRP_CD");
                Control shipTo = Ui.Get<LookUpEdit>(page, "CBO_TYPE_L_CD"), below = Ui.Get<Control>(page, "CBO_YUMUSANG_CD");
                itemGrp.EditValue = "급속충전기";
                Application.DoEvents();
                Assert.True(shipTo.Visible && below.Visible, "shown " + shipTo.Visible + " " + below.Visible);
                // Top is saved while the group is shown, so the later check can prove the row
                // moved up once it hides.
                int top = below.Top;
                Assert.True(shipTo.Bottom <= top, shipTo.Bounds + " " + below.Bounds);
                itemGrp.EditValue = "에어컨";
                Application.DoEvents();
                Assert.False(shipTo.Visible);
                Assert.True(below.Visible && below.Top < top, below.Bounds + " was at " + top);
            }
        });

        /// <summary>BASE_ITEM at its Designer size puts its buttons, labelled search field and grid at the bounds its Designer records for them;
        /// its collapsed 상세검색 group hides its fields until expanded, and then pushes the grid down; no two controls overlap.</summary>
        [Fact]
        public void ItemPagePlacesControlsWhereItsDesignerDoes() => Ui.Run(() =>
        {
            using (var host = new Form { ClientSize = new Size(1141, 448) })
            {
                var page = Open("UX_ZALTADOR.BASE_ITEM", host);
                var designer = new (string name, Rectangle bounds)[]
                {
                    ("BTN_SELECT", new Rectangle(15, 18, 65, 22)), ("ADD_CNT", new Rectangle(90, 19, 54, 20)), ("BTN_SAVE", new Rectangle(309, 18, 66, 22)),
                    ("TXT_SEARCH", new Rectangle(437, 19, 417, 20)), ("BTN_EXCEL", new Rectangle(1033, 18, 93, 22)), ("GRID", new Rectangle(12, 80, 1117, 356)),
                };
                // A control counts as off when it is hidden, more than 3 px off in X or Y, or more
                // than 4 px off in width or height; for TXT_SEARCH, a Left of 440 passes and 441
                // fails.
                var off = designer.Select(d => (d.name, want: d.bounds, got: Ui.Get<Control>(page, d.name)))
                    .Where(d => !d.got.Visible || Math.Abs(d.want.X - d.got.Left) > 3 || Math.Abs(d.want.Y - d.got.Top) > 3 || Math.Abs(d.want.Width - d.got.Width) > 4 || Math.Abs(d.want.Height - d.got.Height) > 4).ToList();
                Assert.True(off.Count == 0, string.Join("\n", off.Select(d => d.name + " at " + d.got.Bounds + " visible " + d.got.Visible + ", Designer " + d.want)));
                var layout = Ui.Get<LayoutControl>(page, "BASE_ITEMlayoutControl1ConvertedLayout");
                Control field = Ui.Get<Control>(page, "CBO_ITEMGRP_S_CD"), grid = Ui.Get<Control>(page, "GRID");
                Assert.False(field.Visible);
                NoOverlaps(layout);
                // Saved before expanding, so the group's growth shows up as the grid moving down
                // while it stays over 100 high.
                int gridTop = grid.Top;
                Ui.Get<LayoutControlGroup>(page, "layoutControlGroup2").Expanded = true;
                Application.DoEvents();
                Assert.True(field.Visible && field.Bottom <= grid.Top && grid.Top > gridTop && grid.Height > 100, field.Bounds + " " + grid.Bounds);
                NoOverlaps(layout);
            }
        });

        static void NoOverlaps(Control layout)
        {
            var shown = layout.Controls.Cast<Control>().Where(c => c.Visible).ToList();
            // Every visible child must lie wholly inside the layout's client area.
            Assert.All(shown, c => Assert.True(layout.ClientRectangle.Contains(c.Bounds), c.Name + " " + c.Bounds));
            // Each overlapping pair is listed twice, once in each order.
            Assert.Empty(from a in shown from b in shown where a != b && a.Bounds.IntersectsWith(b.Bounds) select a.Name + "/" + b.Name);
        }
    }
}
