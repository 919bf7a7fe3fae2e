/*
 * Tests the document manager against a SQLite file named ROSEDBPrimavera.db. The constructor
 * deletes that file, rebuilds its schema from the SQL script and seeds projects 1 and 2 and
 * category 10 through the entity context. xUnit creates a new class instance for each test, so
 * every test starts from just those rows. Make builds an unsaved document, and each test calls
 * Save before reading rows back through another manager.
 */
using System;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using Rose.Primavera.BusinessLayer;
using Rose.Primavera.DataAccessLayer;
using Xunit;

namespace Rose.Primavera.Tests
{
    /// <summary>
    /// Each test starts on a fresh database file, made from the shipped schema, with two projects
    /// and one category.
    /// </summary>
    public class PrimaveraManagerTests
    {
        public PrimaveraManagerTests()
        {
            // File.Delete does not throw when the file is absent, so the first run also works.
            File.Delete("ROSEDBPrimavera.db");
            using (var connection = new SQLiteConnection("data source=ROSEDBPrimavera.db"))
            {
                connection.Open();
                var command = connection.CreateCommand();
                // The script is read from the test output directory, so it must be copied there
                // with the build.
                command.CommandText = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "ROSEDBPrimavera.sql"));
                command.ExecuteNonQuery();
            }
            using (var context = new ROSEDBPrimaveraEntities())
            {
                // The keys are set explicitly so that the tests can refer to projects 1 and 2 and
                // category 10.
                context.PROJECTs.Add(new PROJECT { proj_id = 1, proj_short_name = "Plant" });
                context.PROJECTs.Add(new PROJECT { proj_id = 2, proj_short_name = "Pipeline" });
                context.DOCCATGs.Add(new DOCCATG { doc_catg_id = 10, doc_catg_name = "Drawings" });
                context.SaveChanges();
            }
        }

        private static PrimaveraDocument Make(int projectId, string documentNo, int? categoryId)
        {
            var document = new PrimaveraManager().MakeDocumentInstance();
            document.ProjectID = projectId;
            document.DocumentNo = documentNo;
            document.CategoryID = categoryId;
            return document;
        }

        [Fact]
        public void MadeDocumentIsStoredAndReadBack()
        {
            var document = Make(1, "D-001", 10);
            document.Weight = 2.5;
            document.SubcontractorWeight = 1.5;
            document.Class = "A";

            Assert.Empty(document.Save());

            var stored = Assert.Single(new PrimaveraManager().GetDocuments(1));
            Assert.Equal("D-001", stored.DocumentNo);
            Assert.Equal(2.5, stored.Weight);
            Assert.Equal(1.5, stored.SubcontractorWeight);
            Assert.Equal("A", stored.Class);
            Assert.Equal(10, stored.CategoryID);
        }

        [Fact]
        public void UnknownCategoryComesBackAsServerError()
        {
            var errors = Make(1, "D-002", 99).Save();

            // Category 99 was never seeded, so the store's foreign key failure comes back as one
            // ServerError instead of being thrown, and no row is kept.
            Assert.Contains("FOREIGN KEY", Assert.Single(errors).Message);
            Assert.Empty(new PrimaveraManager().GetDocuments(1));
        }

        [Fact]
        public void GetDocumentsListsOnlyTheAskedProject()
        {
            Assert.Empty(Make(1, "D-003", 10).Save());
            Assert.Empty(Make(1, "D-004", null).Save());
            Assert.Empty(Make(2, "P-001", 10).Save());

            var documents = new PrimaveraManager().GetDocuments(1).OrderBy(d => d.DocumentNo).ToList();

            Assert.Equal(new[] { "D-003", "D-004" }, documents.Select(d => d.DocumentNo));
            Assert.All(documents, d => Assert.Equal("Plant", d.ProjectTitle));
            Assert.Equal("Drawings", documents[0].CategoryTitle);
            // A document without a category yields an empty title rather than null.
            Assert.Equal("", documents[1].CategoryTitle);
            Assert.Equal("P-001", Assert.Single(new PrimaveraManager().GetDocuments(2)).DocumentNo);
            // Project 3 has no row, so the result is empty rather than an error.
            Assert.Empty(new PrimaveraManager().GetDocuments(3));
        }
    }
}
