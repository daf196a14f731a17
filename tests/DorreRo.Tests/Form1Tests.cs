/*
 * Runs the form end to end under xUnit, which builds a new instance of this class for each test.
 * Each test therefore gets its own temporary reader folder, current directory and shown form, all
 * torn down in Dispose. Card writes the files that make up a card, and the helpers find controls
 * by name, press buttons and read back box text and pictures. Tests then check box contents and
 * the log lines that the form appends.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DorreRo.Tests
{
    // Drives Form1 as the program does, with the real appdll and the reader stand-in from stubs/,
    // pointed at a reader folder that each test makes for itself. The photos land in that folder too.
    public class Form1Tests : IDisposable
    {
        // The boxes that a read fills, and the fields of an ordinary card that land in them ("-": empty).
        static readonly string[] CardBoxes = { "textBox_EN_name", "textBox_name", "textBox_sex", "textBox_nation",
            "textBox_birthday", "textBox_addr", "textBox_IDnum", "textBox_gov", "textBox_startdate",
            "textBox_enddate", "textBox_cardver", "TB_PASSCARD", "TB_SIGN" };
        /// <summary>
        /// Position k is box k of CardBoxes, and a number n means the box holds "字段n". For the
        /// empty tag, textBox_name holds 字段1 and the boxes after it run on to textBox_cardver with
        /// 字段9, so 字段10 lands in no box.
        /// </summary>
        const string Ordinary = "- 1 2 3 4 5 6 7 8 9 - - -";
        static readonly Color[] Colors = { Color.Red, Color.Lime, Color.Blue };
        static readonly string[] Photos = { "head", "front", "back" };
        static readonly string[] PhotoBoxes = { "pictureBox_IDPhoto", "pictureBox_frontphoto", "pictureBox_backphoto" };

        /// <summary>
        /// A random name under the temp folder, so each test's reader folder and photo files are
        /// its own.
        /// </summary>
        readonly string reader = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        /// <summary>
        /// Field initializers run before the constructor body, so the form is built before the
        /// folder, the current directory and VELMERA_READER are set.
        /// </summary>
        readonly Form1 form = new Form1();

        public Form1Tests()
        {
            Directory.CreateDirectory(reader);
            // The current directory is process-wide, so relative paths used anywhere in the
            // process now resolve inside the reader folder.
            Directory.SetCurrentDirectory(reader);
            Environment.SetEnvironmentVariable("VELMERA_READER", reader);
            // Read by the SAM id button even when no card folder exists, which SamId_NeedsNoCard
            // relies on.
            File.WriteAllText(Path.Combine(reader, "samid.txt"), "SAM-05.01");
            // Button.PerformClick does nothing on a control that cannot be selected, so the form
            // must be visible before Press works.
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
            // Moves out of the folder first, since Windows will not delete a directory that is a
            // process's current directory.
            Directory.SetCurrentDirectory(Path.GetTempPath());
            Directory.Delete(reader, true);
        }

        // Lays a card on the reader: field 0 is the tag, fields 1..10 are "字段1".."字段10".
        void Card(string tag)
        {
            string card = Path.Combine(reader, "card");
            Directory.CreateDirectory(card);
            // Eleven lines: for tag "J" they read J, 字段1 up to 字段10, and an empty tag gives an
            // empty first line.
            File.WriteAllLines(Path.Combine(card, "fields.txt"), new[] { tag }.Concat(Enumerable.Range(1, 10).Select(i => "字段" + i)));
            // These contents are what the fingerprint, appended-info and serial-number tests
            // expect to find in their boxes.
            File.WriteAllText(Path.Combine(card, "fp.bin"), "FP-7");
            File.WriteAllText(Path.Combine(card, "appmsg.txt"), "新址2号");
            File.WriteAllText(Path.Combine(card, "serial.txt"), "SN-42");
            for (int i = 0; i < 3; i++)
                using (var image = new Bitmap(4, 4))
                {
                    Graphics.FromImage(image).Clear(Colors[i]);
                    // Saved as PNG despite the .jpg name: PNG is lossless, so AssertPhotosShown
                    // can compare exact pixel colors.
                    image.Save(Path.Combine(card, Photos[i] + ".jpg"), ImageFormat.Png);
                }
        }

        /// <summary>
        /// Searches nested controls too, and throws IndexOutOfRangeException if no control has the
        /// name.
        /// </summary>
        Control Find(string name) => form.Controls.Find(name, true)[0];
        /// <summary>
        /// Trailing NUL characters are dropped, so a box whose text carries them still equals a
        /// plain string.
        /// </summary>
        string Box(string name) => Find(name).Text.TrimEnd('\0');
        void Press(string name) => ((Button)Find(name)).PerformClick();
        Image Picture(int i) => ((PictureBox)Find(PhotoBoxes[i])).Image;
        /// <summary>
        /// Path.Combine returns the second part alone when it is rooted, as on Windows. Where
        /// backslash is not a separator, the whole string is one file name inside reader.
        /// </summary>
        string PhotoFile(int i) => Path.Combine(reader, "C:\\ID_Photo\\" + Photos[i] + ".jpg");

        // The fields that the read put in CardBoxes, in the notation of Ordinary.
        string Fields() => string.Join(" ", CardBoxes.Select(b => Box(b) == "" ? "-" : Box(b).Replace("字段", "")));

        /// <summary>
        /// Pixel (1, 1) of each picture must match the color written for that photo, so each box is
        /// shown to hold its own file and not merely some image.
        /// </summary>
        void AssertPhotosShown()
        {
            for (int i = 0; i < 3; i++)
                Assert.Equal(Colors[i].ToArgb(), ((Bitmap)Picture(i)).GetPixel(1, 1).ToArgb());
        }

        /// <summary>
        /// The card goes on before connecting, and the connect comes before the read.
        /// </summary>
        void ConnectAndRead(string tag, string button = "button_readid")
        {
            Card(tag);
            Press("OpenPort");
            Press(button);
        }

        [Fact]
        public void Start_SelectsTheDefaults()
        {
            Assert.Equal(new[] { "COM1", "9", "115200", "500" },
                new[] { "comboBox_port", "comboBox_extport", "comboBox_baud", "textBox_timeout" }.Select(Box));
        }

        [Fact]
        public void Connect_AtTheDefaultsLogsSuccess()
        {
            Press("OpenPort");
            Assert.Equal("打开端口成功!", Box("tx_log").Trim());
        }

        [Fact]
        public void ReadCard_FillsTheBoxesAndShowsThePhotos()
        {
            ConnectAndRead("");
            Assert.Equal(Ordinary, Fields());
            AssertPhotosShown();
            Assert.Equal("", Box("textBox_fpdata"));
            // EndsWith, because the connect line comes before the read line in the log.
            Assert.EndsWith("读身份证成功!", Box("tx_log").Trim());
            // The next card has no head photo: the last card's photo file must not be shown for it.
            File.Delete(Path.Combine(reader, "card", "head.jpg"));
            Press("button_readid");
            Assert.All(Enumerable.Range(0, 3), i => Assert.Null(Picture(i)));
            Assert.EndsWith("读身份证失败! ret = 5", Box("tx_log").Trim());
        }

        [Fact]
        public void ReadCardWithFingerprint_AlsoFillsTheFingerprintData()
        {
            ConnectAndRead("", "button_readidfp");
            Assert.Equal(Ordinary, Fields());
            AssertPhotosShown();
            Assert.Equal("FP-7", Box("textBox_fpdata"));
            Assert.EndsWith("读身份证含指纹信息成功!", Box("tx_log").Trim());
            // The next card has no back photo, and no back photo file is left on disk.
            File.Delete(Path.Combine(reader, "card", "back.jpg"));
            // Also removes the back photo file that the first read wrote, so no file from before
            // is left to be shown.
            File.Delete(PhotoFile(2));
            Press("button_readidfp");
            Assert.All(Enumerable.Range(0, 3), i => Assert.Null(Picture(i)));
            Assert.EndsWith("读身份证含指纹信息失败! ret = 5", Box("tx_log").Trim());
        }

        [Fact]
        public void AppendedInfo_FillsItsBox()
        {
            ConnectAndRead("", "button_readnewappmsg");
            Assert.Equal("新址2号", Box("textBox_newappmsg"));
            Assert.EndsWith("读身份证追加信息成功!新址2号", Box("tx_log").Trim());
        }

        [Fact]
        public void SamId_NeedsNoCard()
        {
            Press("OpenPort");
            Press("button_readsamid");
            Assert.Equal("SAM-05.01", Box("textBox_SAMID"));
        }

        [Fact]
        public void SerialNumber_FillsItsBox()
        {
            ConnectAndRead("", "button_readserialnum");
            Assert.Equal("SN-42", Box("textBox_serialnum"));
        }

        [Fact]
        public void MakePhotos_RewritesAndShowsThePhotosOfTheLastRead()
        {
            ConnectAndRead("");
            // Clearing the log makes the exact two-line check below possible. Deleting the files
            // lets the final check prove that the make buttons wrote them anew.
            Press("button_clearlog");
            for (int i = 0; i < 3; i++)
                File.Delete(PhotoFile(i));
            Press("button_makeheadphoto");
            Press("button_makebothphoto");
            AssertPhotosShown();
            // Log lines are joined by CRLF, and Trim removes only the whitespace at the outer
            // ends.
            Assert.Equal("生成头像成功!\r\n生成正反面成功!", Box("tx_log").Trim());
            Press("button_makefrontphoto");
            Press("button_makebackphoto");
            Assert.EndsWith("生成正面成功!\r\n生成反面成功!", Box("tx_log").Trim());
            Assert.All(Enumerable.Range(0, 3), i => Assert.True(File.Exists(PhotoFile(i))));
        }

        [Fact]
        public void FileToBase64_LogsTheHeadPhotosBase64()
        {
            ConnectAndRead("");
            Press("button_filetobase64");
            // The expected text is computed from the head photo file as it stands on disk after
            // the read.
            Assert.EndsWith("base64数据如下：" + Convert.ToBase64String(File.ReadAllBytes(PhotoFile(0))), Box("tx_log").Trim());
        }

        [Fact]
        public void Clear_EmptiesTheLogEveryBoxAndThePictures()
        {
            // Tag J plus the three other reads put text into every box that the clear must empty.
            ConnectAndRead("J", "button_readidfp");
            Press("button_readsamid");
            Press("button_readserialnum");
            Press("button_readnewappmsg");
            Press("button_clearlog");
            Assert.All(CardBoxes.Concat(new[] { "tx_log", "textBox_cardtag", "textBox_SAMID", "textBox_fpdata",
                "textBox_serialnum", "textBox_newappmsg" }), b => Assert.Equal("", Box(b)));
            Assert.All(Enumerable.Range(0, 3), i => Assert.Null(Picture(i)));
        }

        /// <summary>
        /// Each expected string maps the card's field lines onto CardBoxes. With tag I,
        /// textBox_EN_name gets 字段1, textBox_name gets 字段5 and textBox_addr gets nothing. With tag
        /// J, textBox_name gets 字段1 and TB_SIGN gets 字段10. Both read buttons give the same layout
        /// for a tag.
        /// </summary>
        [Theory]
        [InlineData("button_readid", "I", "1 5 2 4 8 - 3 10 6 7 9 - -")]
        [InlineData("button_readid", "J", "- 1 2 - 3 4 5 6 7 8 - 9 10")]
        [InlineData("button_readidfp", "I", "1 5 2 4 8 - 3 10 6 7 9 - -")]
        [InlineData("button_readidfp", "J", "- 1 2 - 3 4 5 6 7 8 - 9 10")]
        public void Read_PutsEachLayoutsFieldsInTheirBoxes(string button, string tag, string expected)
        {
            ConnectAndRead(tag, button);
            Assert.Equal(expected, Fields());
            // The tag line itself lands in textBox_cardtag.
            Assert.Equal(tag, Box("textBox_cardtag"));
        }

        [Fact]
        public void Failures_LogTheFailureLineWithTheirRet()
        {
            // Before any read, the form hands the stand-in no photo path.
            Press("OpenPort");
            // Neither make-photo nor base64 has a read behind it here, and they log ret = 4 and
            // ret = 5.
            Press("button_makeheadphoto");
            Press("button_filetobase64");
            // A read with no card on the reader, then at a wrong port, which leaves the reader unconnected.
            Press("button_readid");
            Find("comboBox_port").Text = "COM2";
            Press("OpenPort");
            Press("button_readidfp");
            // The log holds exactly these six lines, in the order the presses ran.
            Assert.Equal(new[] { "打开端口成功!", "生成头像失败! ret = 4", "文件转base64失败! ret = 5",
                "读身份证失败! ret = 3", "打开端口失败!", "读身份证含指纹信息失败! ret = 2" },
                Box("tx_log").Trim().Split(new[] { "\r\n" }, StringSplitOptions.None));
        }
    }
}
