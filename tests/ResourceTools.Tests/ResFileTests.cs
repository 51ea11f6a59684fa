/*
 * Builds .res files and merged .mres chunks, plus their compressed and encrypted forms, through
 * ExcelManager, then reads them back with ResReader. Every number is big-endian and every string
 * is a four-byte length followed by UTF-8 bytes, so reads must follow the written order exactly.
 * The tests change the BasicConfig that Reset returns, and ExcelManager reads that object on its
 * next call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using ICSharpCode.SharpZipLib.Checksum;
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;
using ResourceTools;
using Xunit;

namespace ResourceTools.Tests
{
    public class ResFileTests
    {
        /// <summary>Reads the big-endian layout that CreateResFile writes.</summary>
        private class ResReader
        {
            private byte[] m_data;
            /// <summary>
            /// Offset of the next unread byte. Each read moves it past what it returns, and a test
            /// may move it directly to skip a block.
            /// </summary>
            public int Position;

            public ResReader(byte[] data)
            {
                m_data = data;
            }

            public int Int()
            {
                Position += 4;
                // The four bytes are reversed so that BitConverter, which follows the machine's
                // byte order, reads the big-endian value on a little-endian machine: for example,
                // 00 00 00 03 gives 3.
                return BitConverter.ToInt32(m_data.Skip(Position - 4).Take(4).Reverse().ToArray(), 0);
            }

            public long Long()
            {
                Position += 8;
                return BitConverter.ToInt64(m_data.Skip(Position - 8).Take(8).Reverse().ToArray(), 0);
            }

            public string Text()
            {
                // The byte length comes first, then that many UTF-8 bytes; a length of 0 gives an
                // empty string.
                int length = Int();
                Position += length;
                return Encoding.UTF8.GetString(m_data, Position - length, length);
            }

            public byte[] Bytes(int length)
            {
                Position += length;
                return m_data.Skip(Position - length).Take(length).ToArray();
            }

            public List<string> Header()
            {
                List<string> columns = new List<string>();
                int count = Int();
                for (int i = 0; i < count; i++)
                {
                    int type = Int();
                    // Each column is a type code followed by a name, returned as "code:name", for
                    // example "1:price".
                    columns.Add(type + ":" + Text());
                }
                return columns;
            }
        }

        private static byte[] Res(BasicConfig basic, string name)
        {
            return File.ReadAllBytes(basic.ResFolder + name);
        }

        private static long Crc(string text)
        {
            Crc32 crc = new Crc32();
            crc.Update(Encoding.UTF8.GetBytes(text));
            // CRC-32 of the UTF-8 bytes, used to predict the shuffled column order.
            return crc.Value;
        }

        [Fact]
        public void ResFileHoldsTheHeaderVersionAndRowsWithListedColumnsCutAtTheUnderline()
        {
            BasicConfig basic = TestEnv.Reset();
            // The listed name is upper case while the column is icon, so matching ignores case.
            // The icon values are cut at the first underline, turning sword_01 into sword.
            basic.ResUnderlineMap["q_item"] = new List<string> { "ICON" };
            ExcelSheetInfo item = TestEnv.Sheet("q_item");

            Assert.True(ExcelManager.GetMe().CreateResFile(item, TestEnv.Db()));

            ResReader reader = new ResReader(Res(basic, "q_item.res"));
            // The codes as written are int 0, bigint 1 and varchar 3. After the header come the
            // version, the row count and then the rows, in column order.
            Assert.Equal(new[] { "0:id", "3:name", "3:icon", "1:price" }, reader.Header());
            Assert.Equal(item.Version, reader.Int());
            Assert.Equal(3, reader.Int());
            Assert.Equal(1, reader.Int());
            Assert.Equal("木剑", reader.Text());
            Assert.Equal("sword", reader.Text());
            Assert.Equal(100L, reader.Long());
            // Skips the second row's id and name to reach its icon, where sword_02 is cut to sword
            // as well.
            reader.Int();
            reader.Text();
            Assert.Equal("sword", reader.Text());
            reader.Long();
            reader.Int();
            reader.Text();
            Assert.Equal("shield", reader.Text());
            // 99999999999 is beyond the int range and survives because price is written as an
            // eight-byte long.
            Assert.Equal(99999999999L, reader.Long());
        }

        [Fact]
        public void ColumnsAreShuffledByTheVersionOrByTheSeed()
        {
            BasicConfig basic = TestEnv.Reset();
            ExcelSheetInfo monster = TestEnv.Sheet("q_monster");

            // The 乱序 mark shuffles by CRC-32 of name and version.
            Assert.True(ExcelManager.GetMe().CreateResFile(monster, TestEnv.Db()));
            string[] names = { "id", "name", "hp", "drops" };
            // The expected order sorts the column names by the CRC-32 of name plus version. The
            // drops column appears without its >List_Drop part.
            IEnumerable<string> expected = names.OrderBy(v => Crc(v + monster.Version));
            // Substring(2) strips the "code:" prefix, which is two characters for the one-digit
            // codes here.
            Assert.Equal(expected, new ResReader(Res(basic, "q_monster.res")).Header().Select(v => v.Substring(2)));
            // The shuffle affects only the file; the sheet's own table keeps the workbook's column
            // order.
            Assert.Equal(names, monster.DataTable.Columns.Cast<System.Data.DataColumn>().Select(v => v.ColumnName));

            // IsDisorder with CRC32 shuffles every sheet by name and seed, and leaves the sheet's
            // own table as it was.
            basic.IsDisorder = true;
            basic.DisorderEncryptType = DisorderEncryptType.CRC32;
            basic.DisorderSeed = "seed";
            ExcelSheetInfo item = TestEnv.Sheet("q_item");
            Assert.True(ExcelManager.GetMe().CreateResFile(item, TestEnv.Db()));
            expected = new[] { "id", "name", "icon", "price" }.OrderBy(v => Crc(v + "seed"));
            Assert.Equal(expected, new ResReader(Res(basic, "q_item.res")).Header().Select(v => v.Substring(2)));
            Assert.Equal("id", item.DataTable.Columns[0].ColumnName);
        }

        [Fact]
        public void MergeHoldsOnlyTheListedTablesAndCompressedInflatesToTheSameBytes()
        {
            BasicConfig basic = TestEnv.Reset();
            foreach (ExcelSheetInfo sheet in TestEnv.Parse())
            {
                Assert.True(ExcelManager.GetMe().CreateResFile(sheet, TestEnv.Db()));
            }
            // Only q_item is listed, so q_monster's .res file, though written above, must stay out
            // of the merge.
            basic.SheetsList = new List<string> { "q_item" };

            Assert.True(ExcelManager.GetMe().CreateSingleChunkByAllRes(false));
            byte[] merged = Res(basic, "configGmData.mres");
            ResReader reader = new ResReader(merged);
            // Each entry is the file name, its byte length and the file's bytes unchanged. Ending
            // exactly at the file's length proves nothing else was written.
            Assert.Equal("q_item.res", reader.Text());
            byte[] item = Res(basic, "q_item.res");
            Assert.Equal(item, reader.Bytes(reader.Int()));
            Assert.Equal(merged.Length, reader.Position);

            // A second merge reads the same files again.
            Assert.True(ExcelManager.GetMe().CreateSingleChunkByAllRes(true));
            // The compressed merge is a zlib stream, and inflating it must give the same bytes as
            // the uncompressed merge.
            using (InflaterInputStream inflater = new InflaterInputStream(new MemoryStream(Res(basic, "configGmData.mres"))))
            using (MemoryStream inflated = new MemoryStream())
            {
                inflater.CopyTo(inflated);
                Assert.Equal(merged, inflated.ToArray());
            }
        }

        [Fact]
        public void ChunkOfTheCheckedSheetsDecodesBackByTheSameXor()
        {
            BasicConfig basic = TestEnv.Reset();
            // Sorting by name puts q_item first in the chunk.
            List<ExcelSheetInfo> sheets = TestEnv.Parse().OrderBy(v => v.Name).ToList();

            // The result 2 is the number of sheets written: q_item and q_monster.
            Assert.Equal(2, ExcelManager.GetMe().CreateResChunkFile(sheets, TestEnv.Db()));
            byte[] plain = Res(basic, "configGmData.mres");
            // Writing the shuffled q_monster into the chunk leaves its table's first column in
            // place.
            Assert.Equal("id", sheets[1].DataTable.Columns[0].ColumnName);
            basic.IsResEncrypt = true;
            Assert.Equal(2, ExcelManager.GetMe().CreateResChunkFile(sheets, TestEnv.Db()));
            byte[] encrypted = Res(basic, "configGmData.mres");

            Assert.NotEqual(plain.Take(64), encrypted.Take(64));
            // Byte i is XORed with i + 5 (byte 0 with 5, byte 63 with 68). XOR undoes itself, so
            // the same pass restores the plain bytes, and the equality below shows no later byte
            // was changed.
            for (int i = 0; i < 64; i++)
            {
                encrypted[i] = (byte)(encrypted[i] ^ (i + 5));
            }
            Assert.Equal(plain, encrypted);

            ResReader reader = new ResReader(plain);
            Assert.Equal("q_item", reader.Text());
            // Each sheet in the chunk is its name, a block length and the block, which begins with
            // the version and the row count.
            int length = reader.Int();
            Assert.Equal(sheets[0].Version, reader.Int());
            Assert.Equal(3, reader.Int());
            // Two ints of the block have been read, so skipping length - 8 more bytes reaches the
            // next sheet's name.
            reader.Position += length - 8;
            Assert.Equal("q_monster", reader.Text());
        }
    }
}
