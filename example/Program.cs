using System;
using Rose.Primavera.BusinessLayer;

namespace Rose.Primavera.Example
{
    /// <summary>
    /// dotnet run --project example -- &lt;projectId&gt; [&lt;documentNo&gt; &lt;categoryId&gt;]
    /// Makes and saves a document when one is named, then lists the project's documents.
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length != 1 && args.Length != 3)
            {
                Console.Error.WriteLine("usage: <projectId> [<documentNo> <categoryId>]");
                return 2;
            }
            var projectId = int.Parse(args[0]);
            if (args.Length == 3)
            {
                var document = new PrimaveraManager().MakeDocumentInstance();
                document.ProjectID = projectId;
                document.DocumentNo = args[1];
                document.CategoryID = int.Parse(args[2]);
                foreach (var error in document.Save()) Console.WriteLine("error: " + error.Message);
            }
            // A new manager reads the rows back, so each document's category and project load.
            foreach (var document in new PrimaveraManager().GetDocuments(projectId))
            {
                Console.WriteLine(document.DocumentNo + "\t" + document.CategoryTitle + "\t" + document.ProjectTitle);
            }
            return 0;
        }
    }
}
