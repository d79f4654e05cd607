/*
 * Reads a Chinese ID card through the termb.dll reader API and turns the files that step leaves
 * behind into an IDCardInfo. ReadIDCard opens the port, authenticates the card, reads its content
 * and decodes the photo, then loads zp.bmp and wz.txt from the application startup folder and
 * slices the UTF-16 text at fixed offsets. bTimeToStop is cleared once the port opens, and only
 * EndReadCard closes it again, so every null return from ReadIDCard leaves the port open until
 * EndReadCard runs.
 */
using System;
using System.Text;


namespace OBTEDEX.Equipment.IDCard.TY
{
    public class IDCardOpreation:OBTEDEX.Equipment.IIDCard.IIDCardOpreation
    {
        public string m_strPath;

        private OBTEDEX.Equipment.IIDCard.IDCardInfo cardInfo;

         /// <summary>
         /// True while this object has no open port; ReadIDCard sets it false after InitCommExt,
         /// and EndReadCard sets it back.
         /// </summary>
         private volatile bool bTimeToStop=true;

          public bool m_bStop = true;
          public IDCardOpreation()
          {
          }


          public OBTEDEX.Equipment.IIDCard.IDCardInfo ReadIDCard()
          {
              int ret = 1;
              // Any nonzero return from InitCommExt counts as success here.
              ret = TYApi.InitCommExt();
              if (ret != 0)
              {
                  //初始化成功
                  bTimeToStop = false;
                  int iface = TYApi.Authenticate();
                  // Authenticate returns 1 on success and a negative value on failure, so only
                  // exactly 1 continues.
                  if (1 == iface)
                  {
                      //读卡成功
                      cardInfo = new OBTEDEX.Equipment.IIDCard.IDCardInfo();
                      int ret1 = TYApi.Read_Content(1);
                      if (ret1 > 0)
                      {
                          // The photo and text files are read from the startup folder, not from a
                          // path passed to the library.
                          m_strPath = System.Windows.Forms.Application.StartupPath;

                          string strfile = System.IO.Path.Combine(m_strPath, "xp.wlt");
                          // GetBmpPhoto is given the path of xp.wlt, and on a result of 1 the code
                          // goes on to read zp.bmp from the same folder.
                          if (1 == TYApi.GetBmpPhoto(strfile))
                          {
                              try
                              {
                                  strfile = System.IO.Path.Combine(m_strPath, "zp.bmp");

                                  // 加载指定的图片文件
                                  System.Drawing.Image originalImage = System.Drawing.Image.FromFile(strfile);


                                  // 加载没有锁定图片文件
                                  System.Drawing.Image img = new System.Drawing.Bitmap(originalImage);

                                  // The new Bitmap copy lets the original be disposed at once,
                                  // which releases the hold on zp.bmp so it can be reopened below.
                                  cardInfo.PIC_Image = img;

                                  // 取消文件占用
                                  originalImage.Dispose();  //IMPORTANT	

                                  System.IO.FileStream fs = new System.IO.FileStream(strfile, System.IO.FileMode.Open);

                                  System.IO.BinaryReader sr = new System.IO.BinaryReader(fs);

                                  int nLength = (int)fs.Length;
                                  byte[] pByte = new byte[nLength];
                                  pByte = sr.ReadBytes(nLength);

                                  sr.Close();
                                  fs.Close();


                                  strfile = System.IO.Path.Combine(m_strPath, "wz.txt");
                                  fs = new System.IO.FileStream(strfile, System.IO.FileMode.Open);

                                  //   使用StreamReader类来读取文件 
                                  System.IO.StreamReader sr1 = new System.IO.StreamReader(fs, System.Text.Encoding.Unicode);

                                  // wz.txt is decoded as UTF-16 and read as fixed-width fields:
                                  // name 0–14, sex 15, nation 16–17, birth 18–25, address 26–60,
                                  // ID number 61–78, issuing authority 79–93, validity 94–109.
                                  // Shorter text makes Substring throw, and the catch returns
                                  // null.
                                  string strContent = sr1.ReadToEnd();
                                  sr1.Close();
                                  fs.Close();

                                  // Name and Address are not trimmed, so any trailing spaces in
                                  // these fields are kept.
                                  cardInfo.Name = strContent.Substring(0, 15);
                                  switch (strContent.Substring(15, 1))
                                  {
                                      // Only "1" gives male; any other character gives female.
                                      case "1":
                                          cardInfo.Sex_CName = "男";
                                          break;
                                      default:
                                          cardInfo.Sex_CName = "女";
                                          break;
                                  }
                                  string strNation = strContent.Substring(16, 2);
                                  // Non-numeric nation digits make this throw, which fails the
                                  // whole read.
                                  int i = Convert.ToInt32(strNation);
                                  //民族

                                  cardInfo.NATION_Code = Convert.ToString(strNation);
                                  string CStrBirth = strContent.Substring(18, 8);
                                  cardInfo.BrithYear = CStrBirth.Substring(0, 4);
                                  cardInfo.BrithMonth = CStrBirth.Substring(4, 2);
                                  cardInfo.BrithDay = CStrBirth.Substring(6, 2);
                                  // For example, "19900102" becomes "1990年01月02日", which is parsed
                                  // with the current culture. A parse failure throws and the read
                                  // returns null.
                                  cardInfo.Birth = Convert.ToDateTime(cardInfo.BrithYear + "年" + cardInfo.BrithMonth + "月" + cardInfo.BrithDay + "日");
                                  cardInfo.Address = strContent.Substring(26, 35);
                                  cardInfo.IDC = strContent.Substring(61, 18);
                                  cardInfo.REGORG = strContent.Substring(79, 15);

                                  string CValidDate = strContent.Substring(94, 16);
                                  cardInfo.StartDate = Convert.ToDateTime(CValidDate.Substring(0, 4) + "." + CValidDate.Substring(4, 2) + "." + CValidDate.Substring(6, 2));
                                  // For example, "2010010120200101" gives start 2010.01.01 and end
                                  // 2020.01.01. If the trimmed text from offset 8 is "长期", the end
                                  // date is DateTime.MaxValue.
                                  cardInfo.Enddate = CValidDate.Substring(8).Trim() == "长期" ? DateTime.MaxValue : Convert.ToDateTime(CValidDate.Substring(8, 4) + "." + CValidDate.Substring(12, 2) + "." + CValidDate.Substring(14, 2));
                                  // The two dates are joined with "!" so that the culture's "-"
                                  // can become "." before "!" turns into the single hyphen. For
                                  // example, "2010-01-01!2020-01-01" becomes
                                  // "2010.01.01-2020.01.01".
                                  string sDate = (cardInfo.StartDate.ToShortDateString() + "!" + cardInfo.Enddate.ToShortDateString()).Replace("-", ".").Replace("!", "-");
                                  cardInfo.ValidDater = sDate;
                                  return cardInfo;
                              }
                              catch
                              {
                                  // Any file or parse exception ends up here as null, and the port
                                  // stays open.
                                  return null;
                              }
                          }
                          else
                          {
                              return null;
                          }
                      }
                      else
                        return null;
                  }
                  else
                  {
                      //读卡失败
                      return null;
                  }
              }
              else
              {
                  return null;
              }
          }

          public void EndReadCard()
          {
              // Only closes the port when bTimeToStop is false; ReadIDCard clears it once the
              // port has been opened.
              if (!bTimeToStop)
              {
                  // The flag is reset before closing, so a repeated call does not close the port
                  // twice. CloseComm's result is not checked.
                  bTimeToStop = true;
                  int ret = TYApi.CloseComm();
                  m_bStop = true;
              }
          }

    }


}
