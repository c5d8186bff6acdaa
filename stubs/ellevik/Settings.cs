// Stand-in for the native library ellevik: the terminal's settings store (strategy parameters,
// symbols, instrument pools) and the reference lists it reads from the data folder.
using System.Collections.Generic;
using System.Linq;

namespace StandIn
{
    public static class Settings
    {
        static readonly List<rtconf.api.Parameter> parameters = new List<rtconf.api.Parameter>();
        static readonly List<string> symbols = new List<string>();
        static readonly SortedDictionary<string, List<string>> pools = new SortedDictionary<string, List<string>>();

        public static void Reset()
        {
            parameters.Clear();
            symbols.Clear();
            pools.Clear();
        }

        public static rtconf.api.Parameters Parameters()
        {
            rtconf.api.Parameters r = new rtconf.api.Parameters();
            r.parameters.AddRange(parameters);
            return r;
        }

        /// <summary>Adds or replaces parameters by key; the whole list goes out as "runtime-config".</summary>
        public static void SetParameters(rtconf.api.Parameters req)
        {
            foreach (rtconf.api.Parameter p in req.parameters)
            {
                int at = parameters.FindIndex(old => old.Key == p.Key);
                if (at >= 0)
                {
                    parameters[at] = p;
                }
                else
                {
                    parameters.Add(p);
                }
            }
            Session.Queue("runtime-config", Parameters());
        }

        public static void DelParameters(rtconf.api.DelParametersReq req)
        {
            parameters.RemoveAll(p => req.Keys.Contains(p.Key));
            Session.Queue("runtime-config", Parameters());
        }

        public static void SetSymbols(rtconf.api.Symbols req)
        {
            symbols.Clear();
            symbols.AddRange(req.symbols);
        }

        public static rtconf.api.Symbols Symbols()
        {
            rtconf.api.Symbols r = new rtconf.api.Symbols();
            r.symbols.AddRange(symbols);
            return r;
        }

        public static void SetPool(string name, List<string> list)
        {
            pools[name] = new List<string>(list);
        }

        public static bool DelPool(string name)
        {
            return pools.Remove(name);
        }

        public static ELLEVIK.InstrumentPool Pool(string name)
        {
            List<string> list;
            if (!pools.TryGetValue(name, out list))
            {
                return null;
            }
            ELLEVIK.InstrumentPool r = new ELLEVIK.InstrumentPool();
            r.Symbols.AddRange(list);
            return r;
        }

        public static ELLEVIK.GetInstrumentPoolsRsp Pools()
        {
            ELLEVIK.GetInstrumentPoolsRsp r = new ELLEVIK.GetInstrumentPoolsRsp();
            r.Pools.AddRange(pools.Keys.Select(k => new ELLEVIK.GetInstrumentPoolsRsp.Item { PoolName = k }));
            return r;
        }

        public static trade.api.GetCollateralInstrumentsRsp Collateral()
        {
            trade.api.GetCollateralInstrumentsRsp r = new trade.api.GetCollateralInstrumentsRsp();
            r.Datas.AddRange(MarketData.Read("collateral_instruments.csv").Select(c => new trade.api.GetCollateralInstrumentsRsp.Ci { Symbol = c["symbol"], Name = c["name"], PledgeRate = MarketData.D(c, "pledge_rate") }));
            return r;
        }

        public static trade.api.GetBorrowableInstrumentsRsp Borrowable()
        {
            trade.api.GetBorrowableInstrumentsRsp r = new trade.api.GetBorrowableInstrumentsRsp();
            r.Datas.AddRange(MarketData.Read("borrowable_instruments.csv").Select(c => new trade.api.GetBorrowableInstrumentsRsp.Bi { Symbol = c["symbol"], Name = c["name"], MarginRateForCash = MarketData.D(c, "margin_rate_for_cash"), MarginRateForSecurity = MarketData.D(c, "margin_rate_for_security") }));
            return r;
        }

        public static trade.api.GetBorrowableInstrumentsPositionsRsp BorrowablePositions()
        {
            trade.api.GetBorrowableInstrumentsPositionsRsp r = new trade.api.GetBorrowableInstrumentsPositionsRsp();
            r.Datas.AddRange(MarketData.Read("borrowable_positions.csv").Select(c => new trade.api.GetBorrowableInstrumentsPositionsRsp.Bip { Symbol = c["symbol"], Name = c["name"], Balance = MarketData.D(c, "balance"), Available = MarketData.D(c, "available") }));
            return r;
        }

        public static trade.api.GetIPOQuotaRsp IPOQuota()
        {
            trade.api.GetIPOQuotaRsp r = new trade.api.GetIPOQuotaRsp();
            r.Datas.AddRange(MarketData.Read("ipo_quota.csv").Select(c => new trade.api.GetIPOQuotaRsp.Ipoqi { Exchange = c["exchange"], Quota = MarketData.D(c, "quota"), SSESTARquota = MarketData.D(c, "sse_star_quota") }));
            return r;
        }

        public static trade.api.GetIPOInstrumentsRsp IPOInstruments(int secType)
        {
            trade.api.GetIPOInstrumentsRsp r = new trade.api.GetIPOInstrumentsRsp();
            r.Datas.AddRange(MarketData.Read("ipo_instruments.csv").Where(c => (int)MarketData.D(c, "sec_type") == secType).Select(c => new trade.api.GetIPOInstrumentsRsp.Ipoi { Symbol = c["symbol"], Price = MarketData.D(c, "price"), MinVol = (int)MarketData.D(c, "min_vol"), MaxVol = (int)MarketData.D(c, "max_vol") }));
            return r;
        }

        public static trade.api.GetIPOLotInfoRsp IPOLotInfo(int start, int end)
        {
            trade.api.GetIPOLotInfoRsp r = new trade.api.GetIPOLotInfoRsp();
            foreach (Dictionary<string, string> c in MarketData.Read("ipo_lot_info.csv").Where(c => MarketData.D(c, "lot_at") >= start && MarketData.D(c, "lot_at") <= end))
            {
                r.Datas.Add(new trade.api.GetIPOLotInfoRsp.Ili { Symbol = c["symbol"], OrderAt = (int)MarketData.D(c, "order_at"), LotAt = (int)MarketData.D(c, "lot_at"), Price = MarketData.D(c, "price"), LotVolume = (int)MarketData.D(c, "lot_volume"), GiveUpVolume = (int)MarketData.D(c, "give_up_volume"), PayVolume = (int)MarketData.D(c, "pay_volume"), PayAmount = MarketData.D(c, "pay_amount"), Amount = MarketData.D(c, "amount") });
            }
            return r;
        }
    }
}
