using System;
using System.Collections;
using System.Data;

namespace zalbeVo.Report
{
    public partial class dlgGoodsOutDetail : DevExpress.XtraEditors.XtraForm, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
        private void OnPeriodChanged(object sender, EventArgs e)
        {
            bool refreshEnabled = DqVT3fdrcq;
            if (refreshEnabled)
            {
                DqVT3fdrcq = false;
            }

            switch ((string)WqK1QTcvhwCEwJ1cRN1(yIoTMKwLsn))
            {
                case "自定义":
                    w5b9mv9MYhNKq9yb4ws(HFlTSj0pF1, eiQRgPcoV12v5Mxi1E1().Date);
                    w5b9mv9MYhNKq9yb4ws(Pr0T1YyWK4, eiQRgPcoV12v5Mxi1E1().Date.AddDays(1d).AddSeconds(-1d));
                    break;
                case "本月":
                    w5b9mv9MYhNKq9yb4ws(HFlTSj0pF1, eiQRgPcoV12v5Mxi1E1().AddDays(-30d).Date);
                    w5b9mv9MYhNKq9yb4ws(Pr0T1YyWK4, eiQRgPcoV12v5Mxi1E1().Date.AddDays(1d).AddSeconds(-1d));
                    break;
                case "今日":
                    w5b9mv9MYhNKq9yb4ws(HFlTSj0pF1, tWVdsWcEtfWEYmd2PJb(eiQRgPcoV12v5Mxi1E1().ToString("yyyy-MM-01")).Date);
                    w5b9mv9MYhNKq9yb4ws(Pr0T1YyWK4, ((DateTime)qSKwXCcuXG94PfOOFnP(HFlTSj0pF1)).AddMonths(1).AddSeconds(-1d));
                    break;
                case "30天":
                    w5b9mv9MYhNKq9yb4ws(HFlTSj0pF1, tWVdsWcEtfWEYmd2PJb(eiQRgPcoV12v5Mxi1E1().AddMonths(-1).ToString("yyyy-MM-01")));
                    w5b9mv9MYhNKq9yb4ws(Pr0T1YyWK4, ((DateTime)qSKwXCcuXG94PfOOFnP(HFlTSj0pF1)).AddMonths(1).AddSeconds(-1d));
                    break;
                case "今年":
                    int quarterMonth = (eiQRgPcoV12v5Mxi1E1().Month - 1) / 3 * 3 + 1;
                    string quarterStart = (string)p6EWnWcGuvS6ew68MVQ(eiQRgPcoV12v5Mxi1E1().ToString("yyyy"), "-", quarterMonth.ToString());
                    w5b9mv9MYhNKq9yb4ws(HFlTSj0pF1, tWVdsWcEtfWEYmd2PJb(quarterStart));
                    w5b9mv9MYhNKq9yb4ws(Pr0T1YyWK4, ((DateTime)qSKwXCcuXG94PfOOFnP(HFlTSj0pF1)).AddMonths(3).AddSeconds(-1d));
                    break;
                case "去年":
                    w5b9mv9MYhNKq9yb4ws(HFlTSj0pF1, tWVdsWcEtfWEYmd2PJb(eiQRgPcoV12v5Mxi1E1().ToString("yyyy-01-01")));
                    w5b9mv9MYhNKq9yb4ws(Pr0T1YyWK4, ((DateTime)qSKwXCcuXG94PfOOFnP(HFlTSj0pF1)).AddYears(1).AddSeconds(-1d));
                    break;
                case "全部":
                    break;
            }

            AiJO6LcSWeZhVfSpv9Y(HFlTSj0pF1, YmX2MKctf2tKemPJMW6(WqK1QTcvhwCEwJ1cRN1(yIoTMKwLsn), "全部"));
            AiJO6LcSWeZhVfSpv9Y(Pr0T1YyWK4, YmX2MKctf2tKemPJMW6(WqK1QTcvhwCEwJ1cRN1(yIoTMKwLsn), "全部"));

            if (refreshEnabled)
            {
                DqVT3fdrcq = true;
            }
            RefreshTheData(null, EventArgs.Empty);
        }

        private void OnFormLoad(object sender, EventArgs e)
        {
            DqVT3fdrcq = false;

            BlXIIB9JJerIa4YISbk(o76Jpb8pwa, "");
            BlXIIB9JJerIa4YISbk(YIYJwvdD70, "");
            BlXIIB9JJerIa4YISbk(OmfJ45TJNN, "");
            BlXIIB9JJerIa4YISbk(yLKTTINOce, "");
            w5b9mv9MYhNKq9yb4ws(rBVJxOGejq, null);
            BlXIIB9JJerIa4YISbk(odNJmne6Du, "");
            eCxHMwcRbWkQUK0IO4O(yIoTMKwLsn, "全部");
            BlXIIB9JJerIa4YISbk(C73TBJx8ss, "");

            DqVT3fdrcq = true;
            RefreshTheData(null, EventArgs.Empty);
        }

        private void OnFilter(object sender, EventArgs e)
        {
            Filter();
        }

        private void OnShowFocusedDocument(object sender, EventArgs e)
        {
            long id = 0L;
            DataRow row = (DataRow)iJYFkjc8jAhAx7OgiZo(vgtJkWCY9o);
            if (row != null)
            {
                id = (long)lXoYGEcYaFNfEY8hAAn(row, "lngId");
            }
            m6grlbcz2siv4aJ63g5(g9EIF4cnlDgbqrYyKry(), id);
        }

        private void OnShowFocusedSource(object sender, EventArgs e)
        {
            DataRow row = (DataRow)iJYFkjc8jAhAx7OgiZo(vgtJkWCY9o);
            if (row == null)
            {
                return;
            }
            if (!UshjcbI6U03cj0kvA1M(g9EIF4cnlDgbqrYyKry()))
            {
                return;
            }

            long id = (long)lXoYGEcYaFNfEY8hAAn(row, "lngStrId");
            BjkOiIIb1ppjUr3OdnH(g9EIF4cnlDgbqrYyKry(), id);
        }

        private void OnColumnSetting(object sender, EventArgs e)
        {
            RVWKWlImCq31lOJHmYC(g9EIF4cnlDgbqrYyKry());
        }

        private void OnDelete(object sender, EventArgs e)
        {
            if (!ysOevnIPSXR2MMN19Lt(zalbeVo.Data.PowerType.商品出库_删除))
            {
                return;
            }

            if (XweefVIZKqSJXthM1Mm(vgtJkWCY9o) == 0)
            {
                TbO9kLIHO76YJ02m1R7("明细单号有可能不正确！");
                return;
            }

            if (!UshjcbI6U03cj0kvA1M(g9EIF4cnlDgbqrYyKry()))
            {
                return;
            }

            if (!EQITmfIsdKiAb6JESCM("已经存在出库单据，不能修改！"))
            {
                return;
            }

            bool success = true;
            int[] hanldes = (int[])VT7MHdI4ESlaKCOqxYr(vgtJkWCY9o);
            int firstHandle = hanldes[0];

            paDeXcIek1KC4xG4I8V(zpqx0oc2jhKYKnw1Vej());

            for (int index = 0; index < hanldes.Length; index++)
            {
                DataRow prow = (DataRow)j9k0WjIkqJwH7bLNIp5(vgtJkWCY9o, hanldes[index]);
                long nId = (long)lXoYGEcYaFNfEY8hAAn(prow, "lngStrId");
                if (!oyZU8IIxnFTRXlP8Z7S(nId))
                {
                    success = false;
                    break;
                }
            }

            if (!success)
            {
                aIXDaFIJ1pwhMxvHo4R(zpqx0oc2jhKYKnw1Vej());
                TbO9kLIHO76YJ02m1R7("明细单号有可能不正确！");
                return;
            }

            xDGoTmI1ypWcKMBZ9Ga(zpqx0oc2jhKYKnw1Vej());
            a4KhSVIDfe0exT2dLyn(g9EIF4cnlDgbqrYyKry());
            k9LXxIINLW8M6ytNrqU(vgtJkWCY9o, firstHandle - 1);
            EFvaW3IjRaN1hF172ak("请先生成调拨单之后再打印单据");
        }

        public void Print(bool bPreview)
        {
            GQQgCQIfuOfpL5qd88J(YNBJc1miHA, WqK1QTcvhwCEwJ1cRN1(this));
        }

        public void Export()
        {
            R3UWOSIKQD7FOrYuUPY(YNBJc1miHA, WqK1QTcvhwCEwJ1cRN1(this));
        }

        private void OnPrint(object sender, EventArgs e)
        {
            Print(true);
        }

        private void OnExport(object sender, EventArgs e)
        {
            Export();

        }

        public void InitPopMenu()
        {
            QPDc3XICQ2rjQJxBC2s(UFeTbesYJR, new EventHandler(OnColumnSetting));
            QPDc3XICQ2rjQJxBC2s(irgTvLGbfK, new EventHandler(OnShowFocusedDocument));
            QPDc3XICQ2rjQJxBC2s(dfeTHVjvEv, new EventHandler(OnShowFocusedSource));
            QPDc3XICQ2rjQJxBC2s(Q67TGLvgNF, new EventHandler(OnDelete));
            QPDc3XICQ2rjQJxBC2s(uGXTnLRUNm, new EventHandler(OnPrint));
            QPDc3XICQ2rjQJxBC2s(NiRTCcNglQ, new EventHandler(OnExport));
        }

        private void OnPrintChecked(object sender, EventArgs e)
        {
            string outIds = "";
            DataTable dt = iHulPMc0jnYFgSa2iVI(YNBJc1miHA) as DataTable;

            foreach (DataRow row in (IEnumerable)V8jIpCIpE8l7ZsDsLdW(dt))
            {
                if (!(bool)lXoYGEcYaFNfEY8hAAn(row, "bIsVirtualRow"))
                {
                    continue;
                }
                outIds = (string)Wd4kF7cVYK3Boc4DMJq(outIds, HginPocyo3lia1j25gt("@", lXoYGEcYaFNfEY8hAAn(row, "lngStrId")));
            }

            if (gjWpNOcgUjwdJhOAaPL(outIds) == 0)
            {
                TbO9kLIHO76YJ02m1R7("没有勾选任何单据");
                return;
            }

            outIds = (string)mDnmEcIqvH6R8oxrTij(outIds, 1);
            j7jKdsI5Xp1tvEaSJy2(outIds);
        }

        private void OnButtonClick(object sender, EventArgs e)
        {
            m7Av0mILWG3jfpNAStl(J9oToY3qLy);
        }
    }
}
