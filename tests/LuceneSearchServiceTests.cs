/*
 * These tests build a LuceneSearchService over the ContentFilters table, using the same database
 * as DataContextTests, and check its index building and searching. Each test first inserts rows
 * with AddFilter and then calls BuildIndexes before it searches, because the search results come
 * from the built index. The tests check the per-row event, hits on words from either text field,
 * and a rebuild after a row is deleted.
 */
using System;
using System.IO;
using System.Linq;
using Fenvalix.LanveRa.Core.Domain;
using Fenvalix.LanveRa.Core.Impl;
using Fenvalix.Stubs;
using Xunit;

namespace Fenvalix.Tests
{
    public class LuceneSearchServiceTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, and the Guid gives each instance its own index
        /// folder, so no test reads an index built by another test.
        /// </summary>
        private readonly LuceneSearchService _service = new LuceneSearchService(
            new TranslatingConnection(DataContextTests.ConnectionString),
            Path.Combine(Path.GetTempPath(), "fenvalix-index-" + Guid.NewGuid()));

        public LuceneSearchServiceTests()
        {
            using (var context = DataContextTests.NewContext())
            {
                // Emptying the table makes the counts exact: after two AddFilter calls, 2 events
                // and single hits. It also removes rows left by DataContextTests.
                context.ExecuteCommand("DELETE FROM [dbo].[ContentFilters]");
            }
        }

        /// <summary>
        /// Each call inserts through its own context and returns the entity, whose ContentFilterID
        /// SubmitChanges has filled in, so tests can compare it with search hits; AccountID 3 is
        /// the value that the hit checks expect.
        /// </summary>
        private static ContentFilter AddFilter(string stringToFilter, string replaceWith)
        {
            var filter = new ContentFilter { StringToFilter = stringToFilter, ReplaceWith = replaceWith, AccountID = 3, CreateDate = DateTime.Today };
            using (var context = DataContextTests.NewContext())
            {
                context.GetTable<ContentFilter>().InsertOnSubmit(filter);
                context.SubmitChanges();
            }
            return filter;
        }

        [Fact]
        public void BuildIndexesRaisesTheEventOncePerRow()
        {
            AddFilter("gosh", "golly");
            AddFilter("drat", "rats");
            var raised = 0;
            _service.RecordAddedEvent += (sender, e) => { Assert.Same(_service, sender); raised++; };

            _service.BuildIndexes();

            Assert.Equal(2, raised);
        }

        [Fact]
        public void SearchFindsRowsByEitherFieldAndNoneForAnUnknownWord()
        {
            var filter = AddFilter("zounds crikey", "blimey");
            _service.BuildIndexes();

            // "crikey" is only the second word of StringToFilter, so the test expects a match on a
            // single word, not on the whole field.
            var hit = Assert.Single(_service.Search("crikey"));
            Assert.Equal(new object[] { filter.ContentFilterID, 3, "zounds crikey", "blimey" },
                new object[] { hit.ContentFilterID, hit.AccountID, hit.StringToFilter, hit.ReplaceWith });
            Assert.Equal(filter.ContentFilterID, Assert.Single(_service.Search("blimey")).ContentFilterID);
            Assert.Empty(_service.Search("nowhereword"));
        }

        [Fact]
        public void RebuildDropsADeletedRow()
        {
            var filter = AddFilter("egad", "yikes");
            _service.BuildIndexes();
            Assert.Single(_service.Search("egad"));
            using (var context = DataContextTests.NewContext())
            {
                var table = context.GetTable<ContentFilter>();
                table.DeleteOnSubmit(table.Single(f => f.ContentFilterID == filter.ContentFilterID));
                context.SubmitChanges();
            }

            // The rebuild has to leave out the deleted row; if it only added to the existing
            // index, the "egad" entry from the first build would still be found.
            _service.BuildIndexes();

            Assert.Empty(_service.Search("egad"));
        }
    }
}
