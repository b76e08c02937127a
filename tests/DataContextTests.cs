/*
 * These tests run LINQ to SQL inserts, reads and updates against PostgreSQL through
 * TranslatingConnection. They check that generated keys and the TimeStamp version come back after
 * SubmitChanges, that values read back equal what was written, and that an update from an outdated
 * copy ends in a ChangeConflictException. Parallel test runs are switched off for the whole
 * assembly because these tests and LuceneSearchServiceTests share one database, and the other
 * class deletes every ContentFilters row in its constructor.
 */
using System;
using System.Data.Linq;
using System.Linq;
using Fenvalix.LanveRa.Core.Domain;
using Fenvalix.Stubs;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Fenvalix.Tests
{
    public class DataContextTests
    {
        /// <summary>
        /// LuceneSearchServiceTests reuses this constant, so both classes read and write the same
        /// tables.
        /// </summary>
        public const string ConnectionString = "Host=127.0.0.1;Database=fenvalix;Username=fenvalix;Password=fenvalix";

        /// <summary>
        /// Each call gives a new context over a new TranslatingConnection, so two contexts in one
        /// test track separate copies of the same row.
        /// </summary>
        public static FenvalixTestDataContext NewContext() =>
            new FenvalixTestDataContext(new TranslatingConnection(ConnectionString));

        [Fact]
        public void InsertedRowsGetTheirKeysAndReadBackEqual()
        {
            var filter = new ContentFilter { StringToFilter = "darn", ReplaceWith = "dang", AccountID = 7, CreateDate = new DateTime(2026, 12, 14, 10, 30, 0) };
            // 9000 characters is above the 8000 size that LINQ to SQL gives string parameters, so
            // the later equality check shows that the whole message was stored and not cut to
            // 8000.
            var mail = new MailQueue_History { SerializedMailMessage = new string('m', 9000), CreateDate = filter.CreateDate, SendDate = filter.CreateDate.AddHours(1) };
            using (var context = NewContext())
            {
                context.GetTable<ContentFilter>().InsertOnSubmit(filter);
                context.GetTable<MailQueue_History>().InsertOnSubmit(mail);
                context.SubmitChanges();
            }
            // The test never set these members; they hold values read back from the database
            // during SubmitChanges.
            Assert.NotEqual(0, filter.ContentFilterID);
            Assert.NotEqual(0L, mail.MailQueueID);
            Assert.NotNull(filter.TimeStamp);

            using (var context = NewContext())
            {
                // Rows with AccountID 7 may remain from earlier runs, so taking the highest key
                // picks the row just inserted.
                var readFilter = context.GetTable<ContentFilter>().Where(f => f.AccountID == 7).OrderByDescending(f => f.ContentFilterID).First();
                Assert.Equal(new object[] { filter.ContentFilterID, "darn", "dang", 7, filter.CreateDate, filter.TimeStamp },
                    new object[] { readFilter.ContentFilterID, readFilter.StringToFilter, readFilter.ReplaceWith, readFilter.AccountID, readFilter.CreateDate, readFilter.TimeStamp });
                var readMail = context.GetTable<MailQueue_History>().Single(m => m.MailQueueID == mail.MailQueueID);
                Assert.Equal(new object[] { mail.SerializedMailMessage, mail.CreateDate, mail.SendDate },
                    new object[] { readMail.SerializedMailMessage, readMail.CreateDate, readMail.SendDate });
            }
        }

        [Fact]
        public void UpdateFromStaleCopyEndsInChangeConflict()
        {
            var filter = new ContentFilter { StringToFilter = "heck", ReplaceWith = "h*ck", AccountID = 8, CreateDate = DateTime.Today };
            using (var context = NewContext())
            {
                context.GetTable<ContentFilter>().InsertOnSubmit(filter);
                context.SubmitChanges();
            }
            using (var fresh = NewContext())
            using (var stale = NewContext())
            {
                var staleCopy = stale.GetTable<ContentFilter>().Single(f => f.ContentFilterID == filter.ContentFilterID);
                var freshCopy = fresh.GetTable<ContentFilter>().Single(f => f.ContentFilterID == filter.ContentFilterID);
                // The version is kept from before the update so that the next assertion can show
                // SubmitChanges read a new one back.
                var version = freshCopy.TimeStamp;
                freshCopy.ReplaceWith = "h-ck";
                fresh.SubmitChanges();
                Assert.NotEqual(version, freshCopy.TimeStamp);

                staleCopy.ReplaceWith = "stale";
                // The stale copy still carries the version from before the fresh update, so its
                // update should match no row, and SubmitChanges throws instead of overwriting
                // "h-ck".
                Assert.Throws<ChangeConflictException>(() => stale.SubmitChanges());
            }
        }
    }
}
