/*
 * Runs data-contract types through JSON and checks their helpers: clsStatsIvrCall start and end
 * times in both directions, lookup of say-number functions with List.IndexOf, and ShallowCopy of
 * an outbound call record. Writing uses DataContractJsonSerializer directly, and reading goes
 * through Loopback.Json, the same reader the web tests use.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;
using Xunit;

namespace vgServicesInterfaces.Tests
{
    public class DataContractTests
    {
        static string ToJson(clsStatsIvrCall call)
        {
            var body = new MemoryStream();
            // The serializer writes UTF-8, so GetString with UTF8 turns the bytes back into the
            // exact text.
            new DataContractJsonSerializer(typeof(clsStatsIvrCall)).WriteObject(body, call);
            return Encoding.UTF8.GetString(body.ToArray());
        }

        static clsStatsIvrCall FromJson(string json)
        {
            return Loopback.Json<clsStatsIvrCall>(Encoding.UTF8.GetBytes(json));
        }

        [Fact]
        public void IvrCallStats_WriteStartAndEndAsSortableTimesAndReadThemBack()
        {
            var start = new DateTime(2026, 3, 4, 5, 6, 7);
            var end = new DateTime(2026, 3, 4, 17, 8, 9);
            var json = ToJson(new clsStatsIvrCall(3, start, end));
            // The times are expected as sortable text with no zone or fraction, not in the
            // serializer's default date form.
            Assert.Contains("\"datetime_start\":\"2026-03-04T05:06:07\"", json);
            Assert.Contains("\"datetime_end\":\"2026-03-04T17:08:09\"", json);

            var call = FromJson(json);
            // Reading the text back must give the same DateTime values, as seen through the
            // internal fields.
            Assert.Equal(start, call.dtStart_internal);
            Assert.Equal(end, call.dtEnd_internal);
        }

        [Fact]
        public void IvrCallStats_ReadEmptyOrUnparsableTimesAsNull()
        {
            // The two objects swap the empty and unparsable values between the fields, so each
            // field is checked against both inputs.
            var call = FromJson("{\"port\":1,\"datetime_start\":\"\",\"datetime_end\":\"not a time\"}");
            Assert.Null(call.dtStart_internal);
            Assert.Null(call.dtEnd_internal);

            call = FromJson("{\"port\":1,\"datetime_start\":\"not a time\",\"datetime_end\":\"\"}");
            Assert.Null(call.dtStart_internal);
            Assert.Null(call.dtEnd_internal);
        }

        [Fact]
        public void SayNumberFunctions_AreFoundByTitleOrByStar()
        {
            var functions = new List<SayNumber_WavGenerateFn_Details>
            {
                new SayNumber_WavGenerateFn_Details("Digits", "Says each digit", "0-9"),
                new SayNumber_WavGenerateFn_Details("Currency", "Says an amount", "0.00"),
            };
            // IndexOf compares through the type's Equals. The test expects a match on title alone,
            // "*" to match the first entry, and an unknown title to give -1.
            Assert.Equal(1, functions.IndexOf(new SayNumber_WavGenerateFn_Details("Currency", "", "")));
            Assert.Equal(0, functions.IndexOf(new SayNumber_WavGenerateFn_Details("*", "", "")));
            Assert.Equal(-1, functions.IndexOf(new SayNumber_WavGenerateFn_Details("Date", "", "")));
        }

        [Fact]
        public void OutCallData_ShallowCopyIsASeparateRecordWithTheSameValues()
        {
            var call = new clsDialerDb_OutCallData { iID = 9, strPhoneNumber = "5550199", strCampaignName = "spring" };
            var copy = call.ShallowCopy();
            Assert.NotSame(call, copy);
            Assert.Equal(new object[] { 9, "5550199", "spring" }, new object[] { copy.iID, copy.strPhoneNumber, copy.strCampaignName });

            copy.strPhoneNumber = "5550100";
            // Giving the copy a new string leaves the original's field alone, which shows the two
            // records are separate.
            Assert.Equal("5550199", call.strPhoneNumber);
        }
    }
}
