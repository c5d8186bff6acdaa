/*
 * Tests strategy parameters, symbol lists, named instrument pools and the raw function request on
 * a Recorder. Each parameter change made from the first bar raises OnParameter with the whole
 * current list, so the log records the list after every change. Pool and raw-function calls need
 * only Init.
 */
using System;
using System.Collections.Generic;
using System.Text;
using ELLEVIK;
using Xunit;

namespace ELLEVIK.Tests
{
    public class SettingsTests
    {
        /// <summary>
        /// Renders each parameter as key=value followed by its name.
        /// </summary>
        static List<string> Listed(List<Parameter> list)
        {
            return list.ConvertAll(p => p.key + "=" + p.value + " " + p.name);
        }

        [Fact]
        public void ParametersAndSymbols()
        {
            Recorder s = new Recorder();
            List<string> listed = null;
            s.FirstBarDo = r =>
            {
                r.AddParameters(new Parameter { key = "a", value = 1, name = "first" });
                r.AddParameters(new List<Parameter> { new Parameter { key = "b", value = 2, name = "second" }, new Parameter { key = "c", value = 3, name = "third" } });
                // Setting an existing key replaces its value in place and keeps its position.
                r.SetParameters(new Parameter { key = "a", value = 10, name = "first" });
                // This snapshot is taken before d is added and b and c are deleted.
                listed = Listed(r.GetParameters().data);
                // Setting a key not yet present adds it, as d=4 shows.
                r.SetParameters(new List<Parameter> { new Parameter { key = "d", value = 4, name = "fourth" } });
                // Keys are deleted by a comma-separated list.
                r.DelParameters("b,c");
                r.SetSymbols("SHSE.600000,SZSE.000001");
            };

            s.Run();

            Assert.Equal(new[] { "a=10 first", "b=2 second", "c=3 third" }, listed);
            // One parameters line per change above: the two-item add gives a single line, and
            // SetSymbols gives none.
            Assert.Equal(new[] { "parameters a=1", "parameters a=1,b=2,c=3", "parameters a=10,b=2,c=3", "parameters a=10,b=2,c=3,d=4", "parameters a=10,d=4" },
                s.Log.FindAll(l => l.StartsWith("parameters")));
            Assert.Equal(new[] { "a=10 first", "d=4 fourth" }, Listed(s.GetParameters().data));
            Assert.Equal(new[] { "SHSE.600000", "SZSE.000001" }, s.GetSymbols().data);
        }

        [Fact]
        public void InstrumentPools()
        {
            Recorder s = new Recorder();
            s.Init();

            // UniverseSet returns 0 on success.
            Assert.Equal(0, s.UniverseSet("banks", "SHSE.600000,SZSE.000001"));
            Assert.Equal(new[] { "SHSE.600000", "SZSE.000001" }, s.UniverseGetSymbols("banks").data);
            Assert.Equal(0, s.UniverseSet("etf", "SHSE.510300"));
            // Setting an existing pool replaces its symbols rather than adding to them.
            Assert.Equal(0, s.UniverseSet("banks", "SHSE.601398"));
            // A pool can be created with no symbols.
            Assert.Equal(0, s.UniverseSet("empty"));

            Assert.Equal(new[] { "SHSE.601398" }, s.UniverseGetSymbols("banks").data);
            Assert.Empty(s.UniverseGetSymbols("empty").data);
            // Names come back sorted, not in creation order: etf was made before empty.
            Assert.Equal(new[] { "banks", "empty", "etf" }, s.UniverseGetNames().data);
            Assert.Equal(0, s.UniverseDelete("banks"));
            Assert.Equal(new[] { "empty", "etf" }, s.UniverseGetNames().data);
        }

        [Fact]
        public void UnknownPoolFails()
        {
            Recorder s = new Recorder();
            s.Init();

            GMDataList<string> symbols = s.UniverseGetSymbols("nothing");
            Assert.NotEqual(0, symbols.status);
            // An unknown pool gives a nonzero status and null data, unlike history queries, which
            // return an empty list.
            Assert.Null(symbols.data);
            Assert.NotEqual(0, s.UniverseDelete("nothing"));
        }

        [Fact]
        public void RawFunctionAnswersFromTheBroker()
        {
            Recorder s = new Recorder();
            s.Init();

            // The payload goes out Base64-encoded; the reply joins the function id and the decoded
            // payload with a colon.
            GMData<string> reply = s.RawFuncReq("F100", Convert.ToBase64String(Encoding.UTF8.GetBytes("qty=5")), "");

            Assert.Equal(0, reply.status);
            Assert.Equal("F100:qty=5", reply.data);
            // Text that is not Base64 throws FormatException rather than returning an error
            // status.
            Assert.Throws<FormatException>(() => s.RawFuncReq("F100", "not base64!", ""));
        }
    }
}
