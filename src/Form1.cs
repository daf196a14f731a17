/*
 * Drives a card reader through the native calls on appdll and shows what it returns on the form.
 * Each button handler follows the same path: read inputs from the form, make one or more VELMERA_
 * calls, treat a return of 0 as success, fill text or picture boxes, and append one line to the
 * log box. The two card-read handlers pick a field layout from the first byte of the card-tag
 * field. They then have the library write head, front and back photos to fixed files under
 * C:\ID_Photo and load those files back. The photo and base64 buttons reuse the encoded path bytes
 * that the last card read stored in the form's path fields.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace DorreRo
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Holds only the most recent log message. Each handler overwrites it before appending it
        /// to tx_log, so the visible history lives in tx_log, not here.
        /// </summary>
        string log_text = "";

        /// <summary>
        /// Path buffers handed to the native photo and base64 calls. Each card-read handler
        /// replaces them with the encoded form of the matching path string, so their length is then
        /// the path's byte length, not 256.
        /// </summary>
        byte[] headphotoPathTmp = new byte[256];
        byte[] frontphotoPathTmp = new byte[256];
        byte[] backphotoPathTmp = new byte[256];

        /// <summary>
        /// The same file names are used twice: encoded into the byte buffers for the library to
        /// write to, and opened directly to display the result. Both uses must name the same file.
        /// </summary>
        string headphotopath = "C:\\ID_Photo\\head.jpg"; //图片存储路径
        string frontphotopath = "C:\\ID_Photo\\front.jpg"; //图片存储路径
        string backphotopath = "C:\\ID_Photo\\back.jpg"; //图片存储路径





        /// <summary>
        /// Presets the connection choices after the designer has filled the combo lists: index 0
        /// gives "COM1" and expansion box "9", and baud index 1 gives "115200".
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            comboBox_port.SelectedIndex = 0;
            comboBox_extport.SelectedIndex = 0;
            comboBox_baud.SelectedIndex = 1;

        }


        /// <summary>
        /// Builds the port number, expansion-box byte and baud rate from the three combo boxes and
        /// calls VELMERA_Dev_Connect once. A return of 0 is logged as success, and anything else as
        /// failure.
        /// </summary>
        private void OpenPort_Click(object sender, EventArgs e)
        {
            int ret = -1;
            int port = 1;
            byte[] extport = new byte[2];

            int baud = 9600;
            string strtmp = comboBox_port.Text;
            // Drops the first three characters and parses the rest as the port number. For
            // example, "COM3" becomes "3" and then 3, and "USB1001" becomes "1001" and then 1001.
            // Text shorter than three characters makes Remove throw, and a non-numeric remainder
            // makes int.Parse throw, before any device call.
            strtmp = strtmp.Remove(0, 3);

            port = int.Parse(strtmp);

            strtmp = comboBox_extport.Text;
            // Only the first byte of the expansion-box text is sent. The list holds single
            // characters ("9", "A", "B", "C", "K"), so "A" is passed as byte 65. Text typed into
            // the box is also accepted. An empty box has no byte to send and is logged as a failure.
            extport = Encoding.Default.GetBytes(strtmp);

            strtmp = comboBox_baud.Text;
            // Parsed as typed, so an edited value such as "57600" is passed through unchanged, and
            // non-numeric text throws FormatException.
            baud = int.Parse(strtmp);

            // The ternary skips the native call when the expansion text encodes to no bytes and
            // uses -1 as the result, which takes the failure branch.
            ret = extport.Length == 0 ? -1 : appdll.VELMERA_Dev_Connect(port,extport[0],baud);
            if (ret == 0)
            {
                log_text = "打开端口成功!\r\n";
                tx_log.AppendText(log_text);
                return;
            }
            else
            {
                log_text = "打开端口失败!\r\n";
                tx_log.AppendText(log_text);
            }

        }

        /// <summary>
        /// Reads a card with the timeout from the form, fetches each field by index into one shared
        /// 256-byte buffer, fills every card text box, then creates and displays the three photos.
        /// A nonzero read result is logged with its code, and nothing on the form changes.
        /// </summary>
        private void button_readid_Click(object sender, EventArgs e)
        {
            int ret = -1;
            string strtmp = "";
            int m_timeout1 = 500;
            strtmp = textBox_timeout.Text;
            // The timeout box holds milliseconds ("500" by default, per its label). Non-numeric or
            // empty text throws FormatException here, before the reader is touched.
            m_timeout1 = int.Parse(strtmp);

            int flag = 0;

            byte[] buftemp = new byte[256];

            string ret_s = "";
            string name_s = "";
            string sex_s = "";
            string mz_s = "";
            string birthday_s = "";
            string addr_s = "";
            string id_s = "";
            string gov_s = "";
            string start_s = "";
            string end_s = "";
            string en_name_s = "";
            string card_tag_s = "";
            string card_version = "";

            string PASSCARD_s = "";
            string SIGN_s = "";

            // Re-encodes the three photo paths on every read. This also refreshes the path buffers
            // that the separate photo and base64 buttons pass to the library later.
            headphotoPathTmp = Encoding.Default.GetBytes(headphotopath);
            frontphotoPathTmp = Encoding.Default.GetBytes(frontphotopath);
            backphotoPathTmp = Encoding.Default.GetBytes(backphotopath);

            // Only a return of 0 counts as a read. The code converts every other value to text and
            // reports it in the log.
            ret = appdll.VELMERA_IDCard_ReadCard(m_timeout1);

            ret_s = Convert.ToString(ret);
            if (ret == 0)
            {
                // Field index 0 is read first. Its first byte decides how indexes 1 to 10 map to
                // fields below. The same buffer is then overwritten by each later GetCardInfo
                // call.
                appdll.VELMERA_IDCard_GetCardInfo(0, buftemp);
                card_tag_s = Encoding.Default.GetString(buftemp);
                // For tag 'I', the indexes are out of order compared with the default layout: 5 is
                // the name, 1 the English name, 3 the ID number, 8 the birthday, 9 the card
                // version and 10 the issuing authority. There is no address, so addr_s is set to
                // an empty string.
                if (buftemp[0] == 'I')
                {
                    appdll.VELMERA_IDCard_GetCardInfo(1, buftemp);
                    en_name_s = Encoding.Default.GetString(buftemp); //英文姓名

                    appdll.VELMERA_IDCard_GetCardInfo(5, buftemp);
                    name_s = Encoding.Default.GetString(buftemp);
                    appdll.VELMERA_IDCard_GetCardInfo(2, buftemp);
                    sex_s = Encoding.Default.GetString(buftemp);
                    appdll.VELMERA_IDCard_GetCardInfo(4, buftemp);
                    mz_s = Encoding.Default.GetString(buftemp);
                    appdll.VELMERA_IDCard_GetCardInfo(8, buftemp);
                    birthday_s = Encoding.Default.GetString(buftemp);
                    addr_s = "";
                    appdll.VELMERA_IDCard_GetCardInfo(3, buftemp);
                    id_s = Encoding.Default.GetString(buftemp);
                    appdll.VELMERA_IDCard_GetCardInfo(10, buftemp);
                    gov_s = Encoding.Default.GetString(buftemp);
                    appdll.VELMERA_IDCard_GetCardInfo(6, buftemp);
                    start_s = Encoding.Default.GetString(buftemp);
                    appdll.VELMERA_IDCard_GetCardInfo(7, buftemp);
                    end_s = Encoding.Default.GetString(buftemp);
                    appdll.VELMERA_IDCard_GetCardInfo(9, buftemp);
                    card_version = Encoding.Default.GetString(buftemp);

                }
                else if (buftemp[0] == 'J')
                {
                    // For tag 'J', indexes 1 to 10 run in order and include the pass-card number
                    // (9) and the sign field (10). There is no nation, English name or card
                    // version, so those strings stay empty.
                    appdll.VELMERA_IDCard_GetCardInfo(1, buftemp);
                    name_s = Encoding.Default.GetString(buftemp);
                    appdll.VELMERA_IDCard_GetCardInfo(2, buftemp);
                    sex_s = Encoding.Default.GetString(buftemp);
                    appdll.VELMERA_IDCard_GetCardInfo(3, buftemp);
                    birthday_s = Encoding.Default.GetString(buftemp);
                    appdll.VELMERA_IDCard_GetCardInfo(4, buftemp);
                    addr_s = Encoding.Default.GetString(buftemp);
                    appdll.VELMERA_IDCard_GetCardInfo(5, buftemp);
                    id_s = Encoding.Default.GetString(buftemp);
                    appdll.VELMERA_IDCard_GetCardInfo(6, buftemp);
                    gov_s = Encoding.Default.GetString(buftemp);
                    appdll.VELMERA_IDCard_GetCardInfo(7, buftemp);
                    start_s = Encoding.Default.GetString(buftemp);
                    appdll.VELMERA_IDCard_GetCardInfo(8, buftemp);
                    end_s = Encoding.Default.GetString(buftemp);
                    appdll.VELMERA_IDCard_GetCardInfo(9, buftemp);
                    PASSCARD_s = Encoding.Default.GetString(buftemp);
                    appdll.VELMERA_IDCard_GetCardInfo(10, buftemp);
                    SIGN_s = Encoding.Default.GetString(buftemp);
                }
                else
                {
                    // Any other tag uses indexes 1 to 9 in order, from name through end date.
                    // There is no English name, card version, pass-card or sign field, so those
                    // boxes get empty strings.
                    en_name_s = "";
                    appdll.VELMERA_IDCard_GetCardInfo(1, buftemp);
                    name_s = Encoding.Default.GetString(buftemp);
                    appdll.VELMERA_IDCard_GetCardInfo(2, buftemp);
                    sex_s = Encoding.Default.GetString(buftemp);
                    appdll.VELMERA_IDCard_GetCardInfo(3, buftemp);
                    mz_s = Encoding.Default.GetString(buftemp);
                    appdll.VELMERA_IDCard_GetCardInfo(4, buftemp);
                    birthday_s = Encoding.Default.GetString(buftemp);
                    appdll.VELMERA_IDCard_GetCardInfo(5, buftemp);
                    addr_s = Encoding.Default.GetString(buftemp);
                    appdll.VELMERA_IDCard_GetCardInfo(6, buftemp);
                    id_s = Encoding.Default.GetString(buftemp);
                    appdll.VELMERA_IDCard_GetCardInfo(7, buftemp);
                    gov_s = Encoding.Default.GetString(buftemp);
                    appdll.VELMERA_IDCard_GetCardInfo(8, buftemp);
                    start_s = Encoding.Default.GetString(buftemp);
                    appdll.VELMERA_IDCard_GetCardInfo(9, buftemp);
                    end_s = Encoding.Default.GetString(buftemp);
                    card_version = "";
                }
                // Every box is assigned on each successful read, including the fields the chosen
                // layout lacks, so a value left over from a different card type is replaced with
                // an empty string.
                textBox_EN_name.Text = en_name_s; //英文姓名
                textBox_name.Text = name_s;
                textBox_sex.Text = sex_s;
                textBox_nation.Text = mz_s;
                textBox_birthday.Text = birthday_s;
                textBox_startdate.Text = start_s;
                textBox_enddate.Text = end_s;
                textBox_IDnum.Text = id_s;
                textBox_gov.Text = gov_s;
                textBox_addr.Text = addr_s;
                textBox_cardtag.Text = card_tag_s;
                textBox_cardver.Text = card_version;
                TB_PASSCARD.Text = PASSCARD_s;
                TB_SIGN.Text = SIGN_s;

                // The photos are written to fixed files under C:\ID_Photo, and each display step
                // below reads them back from disk. A failed create would leave the previous file in
                // place, or none, so it clears the pictures and logs the read as failed.
                ret = appdll.VELMERA_IDCard_CreateHeadPhoto(flag, headphotoPathTmp);
                if (ret == 0)
                    ret = appdll.VELMERA_IDCard_CreateFrontPhoto(flag, frontphotoPathTmp);
                if (ret == 0)
                    ret = appdll.VELMERA_IDCard_CreateBackPhoto(flag, backphotoPathTmp);
                if (ret != 0)
                {
                    pictureBox_IDPhoto.Image = null;
                    pictureBox_frontphoto.Image = null;
                    pictureBox_backphoto.Image = null;
                    log_text = "读身份证失败! ret = " + Convert.ToString(ret) + "\r\n";
                    tx_log.AppendText(log_text);
                    return;
                }

                // Image.FromStream needs its stream open for the image's whole life. Copying into
                // a new Bitmap first lets the stream and the source image be released, and the using
                // block closes the stream even when a load throws, so the file is not held open and
                // the next read can overwrite it.
                using (FileStream fs = new FileStream(headphotopath, FileMode.Open, FileAccess.Read))
                {
                    Image stream_image_head = Image.FromStream(fs);
                    pictureBox_IDPhoto.Image = new Bitmap(stream_image_head);
                    stream_image_head.Dispose();
                }

                //正面照片显示
                using (FileStream fs2 = new FileStream(frontphotopath, FileMode.Open, FileAccess.Read))
                {
                    Image stream_image_front = Image.FromStream(fs2);
                    pictureBox_frontphoto.Image = new Bitmap(stream_image_front);
                    stream_image_front.Dispose();
                }

                //反面照片显示
                using (FileStream fs3 = new FileStream(backphotopath, FileMode.Open, FileAccess.Read))
                {
                    Image stream_image_back = Image.FromStream(fs3);
                    pictureBox_backphoto.Image = new Bitmap(stream_image_back);
                    stream_image_back.Dispose();
                }


                log_text = "读身份证成功!\r\n";
                tx_log.AppendText(log_text);
                return;
            }
            else
            {
                log_text = "读身份证失败! ret = " + ret_s + "\r\n";
                tx_log.AppendText(log_text);
            }

        }

        /// <summary>
        /// Same flow as the plain card read, but the read call also fetches fingerprint data. That
        /// data is copied into textBox_fpdata before the photos are created.
        /// </summary>
        private void button_readidfp_Click(object sender, EventArgs e)
        {
            int ret = -1;
            string strtmp = "";
            int m_timeout1 = 500;
            strtmp = textBox_timeout.Text;
            m_timeout1 = int.Parse(strtmp);

            int flag = 0;

            byte[] buftemp = new byte[256];
            byte[] fpbuftemp = new byte[2050];
            int fpbuflen = 0;

            string ret_s = "";
            string name_s = "";
            string sex_s = "";
            string mz_s = "";
            string birthday_s = "";
            string addr_s = "";
            string id_s = "";
            string gov_s = "";
            string start_s = "";
            string end_s = "";
            string en_name_s = "";
            string card_tag_s = "";
            string card_version = "";

            string fp_data_s = "";

            string PASSCARD_s = "";
            string SIGN_s = "";

            

            headphotoPathTmp = Encoding.Default.GetBytes(headphotopath);
            frontphotoPathTmp = Encoding.Default.GetBytes(frontphotopath);
            backphotoPathTmp = Encoding.Default.GetBytes(backphotopath);


            // The fingerprint variant of the read. Its return code is handled the same way as in
            // the plain read, with 0 meaning success.
            ret = appdll.VELMERA_IDCard_ReadCard_Fp(m_timeout1);

            ret_s = Convert.ToString(ret);
            if (ret == 0)
            {
                appdll.VELMERA_IDCard_GetCardInfo(0, buftemp);
                card_tag_s = Encoding.Default.GetString(buftemp);
                if (buftemp[0] == 'I')
                {
                    appdll.VELMERA_IDCard_GetCardInfo(1, buftemp);
                    en_name_s = Encoding.Default.GetString(buftemp); //英文姓名

                    appdll.VELMERA_IDCard_GetCardInfo(5, buftemp);
                    name_s = Encoding.Default.GetString(buftemp);
                    appdll.VELMERA_IDCard_GetCardInfo(2, buftemp);
                    sex_s = Encoding.Default.GetString(buftemp);
                    appdll.VELMERA_IDCard_GetCardInfo(4, buftemp);
                    mz_s = Encoding.Default.GetString(buftemp);
                    appdll.VELMERA_IDCard_GetCardInfo(8, buftemp);
                    birthday_s = Encoding.Default.GetString(buftemp);
                    addr_s = "";
                    appdll.VELMERA_IDCard_GetCardInfo(3, buftemp);
                    id_s = Encoding.Default.GetString(buftemp);
                    appdll.VELMERA_IDCard_GetCardInfo(10, buftemp);
                    gov_s = Encoding.Default.GetString(buftemp);
                    appdll.VELMERA_IDCard_GetCardInfo(6, buftemp);
                    start_s = Encoding.Default.GetString(buftemp);
                    appdll.VELMERA_IDCard_GetCardInfo(7, buftemp);
                    end_s = Encoding.Default.GetString(buftemp);
                    appdll.VELMERA_IDCard_GetCardInfo(9, buftemp);
                    card_version = Encoding.Default.GetString(buftemp);

                }
                else if (buftemp[0] == 'J')
                {
                    appdll.VELMERA_IDCard_GetCardInfo(1, buftemp);
                    name_s = Encoding.Default.GetString(buftemp);
                    appdll.VELMERA_IDCard_GetCardInfo(2, buftemp);
                    sex_s = Encoding.Default.GetString(buftemp);
                    appdll.VELMERA_IDCard_GetCardInfo(3, buftemp);
                    birthday_s = Encoding.Default.GetString(buftemp);
                    appdll.VELMERA_IDCard_GetCardInfo(4, buftemp);
                    addr_s = Encoding.Default.GetString(buftemp);
                    appdll.VELMERA_IDCard_GetCardInfo(5, buftemp);
                    id_s = Encoding.Default.GetString(buftemp);
                    appdll.VELMERA_IDCard_GetCardInfo(6, buftemp);
                    gov_s = Encoding.Default.GetString(buftemp);
                    appdll.VELMERA_IDCard_GetCardInfo(7, buftemp);
                    start_s = Encoding.Default.GetString(buftemp);
                    appdll.VELMERA_IDCard_GetCardInfo(8, buftemp);
                    end_s = Encoding.Default.GetString(buftemp);
                    appdll.VELMERA_IDCard_GetCardInfo(9, buftemp);
                    PASSCARD_s = Encoding.Default.GetString(buftemp);
                    appdll.VELMERA_IDCard_GetCardInfo(10, buftemp);
                    SIGN_s = Encoding.Default.GetString(buftemp);
                }
                else
                {
                    en_name_s = "";
                    appdll.VELMERA_IDCard_GetCardInfo(1, buftemp);
                    name_s = Encoding.Default.GetString(buftemp);
                    appdll.VELMERA_IDCard_GetCardInfo(2, buftemp);
                    sex_s = Encoding.Default.GetString(buftemp);
                    appdll.VELMERA_IDCard_GetCardInfo(3, buftemp);
                    mz_s = Encoding.Default.GetString(buftemp);
                    appdll.VELMERA_IDCard_GetCardInfo(4, buftemp);
                    birthday_s = Encoding.Default.GetString(buftemp);
                    appdll.VELMERA_IDCard_GetCardInfo(5, buftemp);
                    addr_s = Encoding.Default.GetString(buftemp);
                    appdll.VELMERA_IDCard_GetCardInfo(6, buftemp);
                    id_s = Encoding.Default.GetString(buftemp);
                    appdll.VELMERA_IDCard_GetCardInfo(7, buftemp);
                    gov_s = Encoding.Default.GetString(buftemp);
                    appdll.VELMERA_IDCard_GetCardInfo(8, buftemp);
                    start_s = Encoding.Default.GetString(buftemp);
                    appdll.VELMERA_IDCard_GetCardInfo(9, buftemp);
                    end_s = Encoding.Default.GetString(buftemp);
                    card_version = "";
                }

                textBox_EN_name.Text = en_name_s; //英文姓名
                textBox_name.Text = name_s;
                textBox_sex.Text = sex_s;
                textBox_nation.Text = mz_s;
                textBox_birthday.Text = birthday_s;
                textBox_startdate.Text = start_s;
                textBox_enddate.Text = end_s;
                textBox_IDnum.Text = id_s;
                textBox_gov.Text = gov_s;
                textBox_addr.Text = addr_s;
                textBox_cardtag.Text = card_tag_s;
                textBox_cardver.Text = card_version;
                TB_PASSCARD.Text = PASSCARD_s;
                TB_SIGN.Text = SIGN_s;


                // The library fills a 2050-byte buffer and reports a length in fpbuflen. The code
                // then decodes the whole buffer with Encoding.Default into the fingerprint box.
                appdll.VELMERA_IDCard_FpInfo(fpbuftemp, ref fpbuflen);
                textBox_fpdata.Text = Encoding.Default.GetString(fpbuftemp);

                // As in the plain read, a failed create clears the pictures and logs the read as failed.
                ret = appdll.VELMERA_IDCard_CreateHeadPhoto(flag, headphotoPathTmp);
                if (ret == 0)
                    ret = appdll.VELMERA_IDCard_CreateFrontPhoto(flag, frontphotoPathTmp);
                if (ret == 0)
                    ret = appdll.VELMERA_IDCard_CreateBackPhoto(flag, backphotoPathTmp);
                if (ret != 0)
                {
                    pictureBox_IDPhoto.Image = null;
                    pictureBox_frontphoto.Image = null;
                    pictureBox_backphoto.Image = null;
                    log_text = "读身份证含指纹信息失败! ret = " + Convert.ToString(ret) + "\r\n";
                    tx_log.AppendText(log_text);
                    return;
                }

                // Image.FromFile keeps its file locked until disposed. Copying into a new Bitmap
                // and disposing the file image releases the lock, so the next read can overwrite
                // the file.
                Image File_Image_head = Image.FromFile(headphotopath);
                Image temp_image_head = new Bitmap(File_Image_head); //首先用bmp获取原图片的对象
                File_Image_head.Dispose();

                Image File_Image_front = Image.FromFile(frontphotopath);
                Image temp_image_front = new Bitmap(File_Image_front); //首先用bmp获取原图片的对象
                File_Image_front.Dispose();

                Image File_Image_back = Image.FromFile(backphotopath);
                Image temp_image_back = new Bitmap(File_Image_back); //首先用bmp获取原图片的对象
                File_Image_back.Dispose();

                // The pictures are assigned only after all three files have loaded, so a load that
                // throws leaves the earlier pictures in place.
                pictureBox_IDPhoto.Image = temp_image_head;
                pictureBox_frontphoto.Image = temp_image_front;
                pictureBox_backphoto.Image = temp_image_back;

                log_text = "读身份证含指纹信息成功!" + fp_data_s + "\r\n";
                tx_log.AppendText(log_text);

                return;
            }
            else
            {
                log_text = "读身份证含指纹信息失败! ret = " + ret_s + "\r\n";
                tx_log.AppendText(log_text);
            }
        }

        /// <summary>
        /// Reads the extra-message data with the form's timeout into a 100-byte buffer. It decodes
        /// only the byte count the library reports, shows the text in its box, and includes it in
        /// the log.
        /// </summary>
        private void button_readnewappmsg_Click(object sender, EventArgs e)
        {
            int ret = -1;
            string strtmp = "";
            int m_timeout1 = 500;
            strtmp = textBox_timeout.Text;
            m_timeout1 = int.Parse(strtmp);

            byte[] buftemp = new byte[100];
            int bufferlength = 0;

            string ret_s = "";
            string ret_t = "";

            // The library sets bufferlength through ref. On success, that count bounds the decode
            // below, so unused buffer bytes are not turned into characters.
            ret = appdll.VELMERA_IDCard_ReadNewAppMsg(m_timeout1, buftemp, ref bufferlength);

            ret_s = Convert.ToString(ret);
            if (ret == 0)
            {
                // For example, if bufferlength comes back as 12, only buftemp[0..11] are decoded.
                // A count above 100 would make GetString throw ArgumentOutOfRangeException.
                ret_t = Encoding.Default.GetString(buftemp, 0, bufferlength);
                textBox_newappmsg.Text = ret_t;
                log_text = "读身份证追加信息成功!" + ret_t + "\r\n";
                tx_log.AppendText(log_text);
                return;
            }
            else
            {
                log_text = "读身份证追加信息失败! ret = " + ret_s + "\r\n";
                tx_log.AppendText(log_text);
            }
        }

        /// <summary>
        /// Empty handlers that the designer code subscribes to the Load, TextChanged and Click
        /// events. Removing one also needs its subscription removed from InitializeComponent, or
        /// the build fails.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {

        }

        private void textBox_fpdata_TextChanged(object sender, EventArgs e)
        {

        }

        private void label6_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fetches the SAM ID without using the timeout box. It decodes the reported number of
        /// bytes from a 50-byte buffer and shows the result in its box and in the log.
        /// </summary>
        private void button_readsamid_Click(object sender, EventArgs e)
        {
            int ret = -1;
            byte[] samidtemp = new byte[50];
            int samidlen = 0;

            string samid = "";

            string ret_s = "";

            // The length comes back through ref before the data buffer argument, which is the
            // reverse of the order in the serial-number call.
            ret = appdll.VELMERA_IDCard_GetModeID(ref samidlen, samidtemp);
            

            ret_s = Convert.ToString(ret);
            if (ret == 0)
            {

                samid = Encoding.Default.GetString(samidtemp, 0, samidlen);
                textBox_SAMID.Text = samid;
                log_text = "读SAMID成功!" + samid + "\r\n";
                tx_log.AppendText(log_text);
                return;
            }
            else
            {
                log_text = "读SAMID失败! ret = " + ret_s + "\r\n";
                tx_log.AppendText(log_text);
            }

        }

        /// <summary>
        /// Same pattern as the SAM ID read, but it passes the form's timeout and decodes the
        /// reported length from a 50-byte buffer into the serial-number box.
        /// </summary>
        private void button_readserialnum_Click(object sender, EventArgs e)
        {
            int ret = -1;
            string strtmp = "";
            int m_timeout1 = 500;
            strtmp = textBox_timeout.Text;
            m_timeout1 = int.Parse(strtmp);
            byte[] serialnumtemp = new byte[50];
            int serialnumlen = 0;

            string serialnum = "";

            string ret_s = "";

            ret = appdll.VELMERA_IDCard_Read_SerialNum(ref serialnumlen, serialnumtemp, m_timeout1);


            ret_s = Convert.ToString(ret);
            if (ret == 0)
            {

                serialnum = Encoding.Default.GetString(serialnumtemp, 0, serialnumlen);
                textBox_serialnum.Text = serialnum;
                log_text = "读序列号成功!" + serialnum + "\r\n";
                tx_log.AppendText(log_text);
                return;
            }
            else
            {
                log_text = "读序列号失败! ret = " + ret_s + "\r\n";
                tx_log.AppendText(log_text);
            }

        }



        /// <summary>
        /// Clears more than the log. It resets log_text, every card field, the SAM ID, serial
        /// number, extra message and fingerprint boxes, and removes all three pictures. It does not
        /// touch the files on disk or the path buffers.
        /// </summary>
        private void button_clearlog_Click(object sender, EventArgs e)
        {
            log_text = "";
            tx_log.Text = "";

            textBox_name.Text = "";
            textBox_sex.Text = "";
            textBox_nation.Text = "";
            textBox_birthday.Text = "";
            textBox_startdate.Text = "";
            textBox_enddate.Text = "";
            textBox_IDnum.Text = "";
            textBox_gov.Text = "";
            textBox_addr.Text = "";
            textBox_SAMID.Text = "";
            textBox_EN_name.Text = "";
            textBox_cardtag.Text = "";
            textBox_cardver.Text = "";
            TB_PASSCARD.Text = "";
            TB_SIGN.Text = "";

            textBox_fpdata.Text = "";
            textBox_serialnum.Text = "";
            textBox_newappmsg.Text = "";

            pictureBox_IDPhoto.Image = null;
            pictureBox_frontphoto.Image = null;
            pictureBox_backphoto.Image = null;
        }

        /// <summary>
        /// Asks the library to write the head photo again to the path held in headphotoPathTmp,
        /// then loads headphotopath to show it. The result only matches when both name the same
        /// file, as they do after a card read.
        /// </summary>
        private void button_makeheadphoto_Click(object sender, EventArgs e)
        {
            int ret = -1;
            string ret_s = "";
            int flag = 0;
            // flag is always 0 in every photo call in this form, the same value the card-read
            // handlers pass.
            ret = appdll.VELMERA_IDCard_CreateHeadPhoto(flag, headphotoPathTmp);
            ret_s = Convert.ToString(ret);
            if (ret == 0)
            {
                Image File_Image_head = Image.FromFile(headphotopath);
                Image temp_image_head = new Bitmap(File_Image_head); //首先用bmp获取原图片的对象
                File_Image_head.Dispose();

                pictureBox_IDPhoto.Image = temp_image_head;
                log_text = "生成头像成功!\r\n";
                tx_log.AppendText(log_text);
                return;
            }
            else
            {
                log_text = "生成头像失败! ret = " + ret_s + "\r\n";
                tx_log.AppendText(log_text);
            }
        }

        private void button_makefrontphoto_Click(object sender, EventArgs e)
        {
            int ret = -1;
            string ret_s = "";
            int flag = 0;
            ret = appdll.VELMERA_IDCard_CreateFrontPhoto(flag, frontphotoPathTmp);
            ret_s = Convert.ToString(ret);
            if (ret == 0)
            {
                Image File_Image_front = Image.FromFile(frontphotopath);
                Image temp_image_front = new Bitmap(File_Image_front); //首先用bmp获取原图片的对象
                File_Image_front.Dispose();

                pictureBox_frontphoto.Image = temp_image_front;
                log_text = "生成正面成功!\r\n";
                tx_log.AppendText(log_text);
                return;
            }
            else
            {
                log_text = "生成正面失败! ret = " + ret_s + "\r\n";
                tx_log.AppendText(log_text);
            }
        }

        private void button_makebackphoto_Click(object sender, EventArgs e)
        {
            int ret = -1;
            string ret_s = "";
            int flag = 0;
            ret = appdll.VELMERA_IDCard_CreateBackPhoto(flag, backphotoPathTmp);
            ret_s = Convert.ToString(ret);
            if (ret == 0)
            {
                Image File_Image_back = Image.FromFile(backphotopath);
                Image temp_image_back = new Bitmap(File_Image_back); //首先用bmp获取原图片的对象
                File_Image_back.Dispose();

                pictureBox_backphoto.Image = temp_image_back;
                log_text = "生成反面成功!\r\n";
                tx_log.AppendText(log_text);
                return;
            }
            else
            {
                log_text = "生成反面失败! ret = " + ret_s + "\r\n";
                tx_log.AppendText(log_text);
            }
        }

        /// <summary>
        /// A single library call writes both the front and back files. Both are then loaded with
        /// the same copy-then-dispose steps, so neither file stays locked.
        /// </summary>
        private void button_makebothphoto_Click(object sender, EventArgs e)
        {
            int ret = -1;
            string ret_s = "";
            int flag = 0;
            ret = appdll.VELMERA_IDCard_CreateBothPhoto(flag, frontphotoPathTmp, backphotoPathTmp);
            ret_s = Convert.ToString(ret);
            if (ret == 0)
            {
                Image File_Image_front = Image.FromFile(frontphotopath);
                Image temp_image_front = new Bitmap(File_Image_front); //首先用bmp获取原图片的对象
                File_Image_front.Dispose();
                pictureBox_frontphoto.Image = temp_image_front;

                Image File_Image_back = Image.FromFile(backphotopath);
                Image temp_image_back = new Bitmap(File_Image_back); //首先用bmp获取原图片的对象
                File_Image_back.Dispose();
                pictureBox_backphoto.Image = temp_image_back;

                log_text = "生成正反面成功!\r\n";
                tx_log.AppendText(log_text);
                return;
            }
            else
            {
                log_text = "生成正反面失败! ret = " + ret_s + "\r\n";
                tx_log.AppendText(log_text);
            }
        }

        /// <summary>
        /// Asks the library to base64-encode the file named by headphotoPathTmp, which is the head
        /// photo path stored by the last card read. The encoded text is appended to the log box and
        /// is not shown in any field.
        /// </summary>
        private void button_filetobase64_Click(object sender, EventArgs e)
        {
            int ret = -1;
            string ret_s = "";
            byte[] Base64BufferData = new byte[102400];
            int l_TheLength = 0;
            string l_Base64Data;
            // The buffer's capacity of 102400 bytes is passed as the limit. The library reports
            // the encoded length through l_TheLength, and only that many bytes are decoded.
            ret = appdll.VELMERA_GetFileBase64Buffer(headphotoPathTmp, Base64BufferData, Base64BufferData.Length, ref l_TheLength);
            ret_s = Convert.ToString(ret);
            if (ret == 0)
            {
                // For example, a 3000-byte photo encodes to 4000 base64 characters (every 3 input
                // bytes become 4), so l_TheLength would be 4000 and only the first 4000 bytes are
                // turned into the string.
                l_Base64Data = Encoding.Default.GetString(Base64BufferData, 0, l_TheLength);

                log_text = "文件转base64成功!\r\nbase64数据如下：" + l_Base64Data + "\r\n";
                tx_log.AppendText(log_text);
                return;
            }
            else
            {
                log_text = "文件转base64失败! ret = " + ret_s + "\r\n";
                tx_log.AppendText(log_text);
            }
        }
    }
}
