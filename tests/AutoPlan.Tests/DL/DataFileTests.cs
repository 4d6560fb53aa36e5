/*
 * Exercises the XML-backed data file through ObjectHandle: rows are staged with property setters
 * and AddRow, written by Save, and read back by the Get of a fresh instance. Each test gets its
 * own empty temporary folder, created in the constructor and deleted with its contents in Dispose,
 * so no file carries over between tests. Together the tests pin down how columns round-trip, that
 * files lacking the newer columns still load, and that Save writes the table Get handed out after
 * it was edited in place.
 */
using System;
using System.Data;
using System.IO;
using GarmeDor.AutoPlan.DL.XML;
using Xunit;

namespace AutoPlan.Tests.DL
{
    /// <summary>The rules of DL.XML.Base that every marking job rests on, through ObjectHandle.</summary>
    public class DataFileTests : IDisposable
    {
        /// <summary>
        /// A new GUID per instance gives each test its own folder, because xUnit builds a fresh
        /// test class instance for every fact.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "dlbase-" + Guid.NewGuid().ToString("N"));

        public DataFileTests()
        {
            Directory.CreateDirectory(_folder);
        }

        public void Dispose()
        {
            // The recursive delete also removes every file the test wrote.
            Directory.Delete(_folder, true);
        }

        [Fact]
        public void RowAddedAndSavedIsReadBackWithItsColumns()
        {
            // The file name is taken from a throwaway instance, so the test follows whatever name
            // ObjectHandle uses.
            string path = Path.Combine(_folder, new ObjectHandle().FileName);
            ObjectHandle writer = new ObjectHandle();
            // With no file at the path, Get returns null, so Create comes before any row is added.
            Assert.Null(writer.Get(path, ""));
            writer.Create(path, "");
            writer.ObjectType = "SITE";
            writer.ObjHandle = "2A";
            writer.ObjValue4 = "BLOCK A";
            writer.ObjLength = 12.5;
            // AddRow turns the current property values into a row of Data; properties left unset
            // are expected back as empty strings, as ObjValue15 shows below.
            writer.AddRow();
            Assert.True(writer.Save(writer.Data, path));

            DataTable read = new ObjectHandle().Get(path, "");

            Assert.Equal(1, read.Rows.Count);
            Assert.Equal("2A", read.Rows[0]["ObjHandle"]);
            Assert.Equal("BLOCK A", read.Rows[0]["ObjValue4"]);
            // ObjLength comes back as the double 12.5, not as text, after the XML round trip.
            Assert.Equal(12.5, read.Rows[0]["ObjLength"]);
            Assert.Equal("", read.Rows[0]["ObjValue15"]);
            // This filter only matches if the unset ObjValue5 is stored as an empty string,
            // because a DBNull never equals ''.
            Assert.Equal(1, read.Select("ObjectType='SITE' and ObjValue5=''").Length);
        }

        [Fact]
        public void OlderFileWithoutNewColumnsStillLoadsAndSaves()
        {
            string path = Path.Combine(_folder, "ObjectHandle.apx");
            // Hand-written XML with only two of the columns, shaped like an older file.
            File.WriteAllText(path, "<NewDataSet><ObjectHandle><ObjectType>ROAD</ObjectType><ObjHandle>1F</ObjHandle></ObjectHandle></NewDataSet>");
            ObjectHandle handle = new ObjectHandle();
            DataTable old = handle.Get(path);
            // The column is absent after loading, yet the read-back below finds ObjValue15 set to
            // NEW, so the save succeeds without it being declared first.
            Assert.False(handle.Columnexisting(old, "ObjValue15"));

            handle.ObjectType = "SITE";
            handle.ObjValue15 = "NEW";
            handle.AddRow();
            handle.Save(handle.Data, path);

            DataTable read = new ObjectHandle().Get(path);
            // Both rows survive: Get loaded the ROAD row into Data, and AddRow appended the SITE
            // row to it.
            Assert.Equal(2, read.Rows.Count);
            Assert.Equal("1F", read.Select("ObjectType='ROAD'")[0]["ObjHandle"]);
            Assert.Equal("NEW", read.Select("ObjectType='SITE'")[0]["ObjValue15"]);
        }

        [Fact]
        public void EditsToTheTableGetReturnsAreSavedFromData()
        {
            string path = Path.Combine(_folder, "ObjectHandle.apx");
            ObjectHandle writer = new ObjectHandle();
            writer.Create(path);
            foreach (string handle in new[] { "A1", "B2" })
            {
                writer.ObjHandle = handle;
                writer.AddRow();
            }
            writer.Save(writer.Data, path);

            ObjectHandle editor = new ObjectHandle();
            DataTable dt = editor.Get(path);
            // The row is removed from the table Get returned, not from editor.Data. The read-back
            // shows that Save(editor.Data) wrote the removal, so both refer to the same table.
            dt.Rows.Remove(dt.Select("ObjHandle='A1'")[0]);
            editor.Save(editor.Data, path);

            DataTable read = new ObjectHandle().Get(path);
            Assert.Equal(1, read.Rows.Count);
            Assert.Equal("B2", read.Rows[0]["ObjHandle"]);
            // A null table is refused with false rather than an exception.
            Assert.False(editor.Save(null, path));
        }
    }
}
