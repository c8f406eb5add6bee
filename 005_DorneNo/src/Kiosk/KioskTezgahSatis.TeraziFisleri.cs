/*
 * Handles scale tickets for the counter sales form. A timer imports tickets that scales leave as
 * XML files on an FTP server, as XML files in a folder, or as a semicolon-separated text file.
 * Each import writes UCGE_DETAILS rows and UCGE_HEADERS rows, then terazi_bilgi_yenile loads open
 * tickets into the teraziFisleri table behind the grid. Clicking a ticket writes its products to
 * frGunlukTezgahSatis under the current receipt id, this.fisID. It then stamps that id on the
 * ticket's header and detail rows that still have fisID 0.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraReports.UI;
using SolviRo;

namespace DorneNo.Kiosk
{
	public partial class KioskTezgahSatis : DevExpress.XtraEditors.XtraForm
	{

		/// <summary>
		/// Does nothing when the box is being unchecked. When engelli is set, it shows the warning
		/// in Turkish or English, depending on Genel.Dil, and unchecks the box. Otherwise it
		/// unchecks the box if KapatKontrol returns true. Setting Checked to false raises this
		/// handler again, and that call stops at the first test.
		/// </summary>
		private void cbIade_CheckedChanged(object sender, EventArgs e)
		{
			if (!this.cbIade.Checked)
			{
				return;
			}
			if (this.engelli)
			{
				MesajKutusu.Goster((Genel.Dil == "TR") ? "BARKOD YAZDIRILMIŞ BİR FİŞTE DEĞİŞİKLİK YAPAMAZSINIZ, LÜTFEN İŞLEMİNİZİ KASADAN YAPIN." : "IF YOU CANNOT CHANGE A PLUG WITH BARCODE PRINTED, PLEASE DO YOUR TRANSACTION FROM THE CASE.", (Genel.Dil == "TR") ? "DİKKAT!" : "ATTENTION", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				this.cbIade.Checked = false;
				return;
			}
			if (this.KapatKontrol())
			{
				this.cbIade.Checked = false;
			}
		}

		/// <summary>
		/// Builds the frmTeraziUrun window only when there is none or the old one was disposed, so
		/// a window closed by the user is rebuilt. It is placed at the top-left corner, as wide as
		/// rightPanel and as tall as splitContainer1, and kept on top. The button turns red on
		/// every click.
		/// </summary>
		private void simpleButton19_Click(object sender, EventArgs e)
		{
			if (this.teraziUrun == null || this.teraziUrun.IsDisposed)
			{
				this.teraziUrun = new frmTeraziUrun(this, false);
				this.teraziUrun.TopMost = true;
				this.teraziUrun.StartPosition = FormStartPosition.Manual;
				this.teraziUrun.FormBorderStyle = FormBorderStyle.Sizable;
				this.teraziUrun.Left = 0;
				this.teraziUrun.Top = 0;
				this.teraziUrun.Width = this.rightPanel.Width;
				this.teraziUrun.Height = this.splitContainer1.Height;
			}
			this.simpleButton19.Appearance.BackColor = Color.Red;
			this.teraziUrun.Show();
		}

		/// <summary>
		/// Queries the scale connection for tickets that are not cancelled (CANCEL = 0) and not
		/// confirmed (OKEY = 0) and fills them into teraziFisleri. It then fills in each row's
		/// display weight and counter clerk name.
		/// </summary>
		private void terazi_bilgi_yenile()
		{
			// Without a scale connection the table is left as it is.
			if (this.teraziBaglanti == null)
			{
				return;
			}
			// Builds one parameter for each ticket already in the table, so the query skips those
			// ticket numbers. With rows for tickets 12 and 15, the filter becomes " AND TICKET_NO
			// <> @excludedTicket0 AND TICKET_NO <> @excludedTicket1". On an empty table the filter
			// is empty and null is passed instead of a parameter array.
			string excludedTickets = "";
			List<SqlParameter> excludedParameters = new List<SqlParameter>();
			foreach (DataRow ticketRow in this.kioskTezgahSatisDataSet1.teraziFisleri.Rows)
			{
				string parameterName = "@excludedTicket" + excludedParameters.Count.ToString();
				excludedTickets = excludedTickets + " AND TICKET_NO <> " + parameterName;
				excludedParameters.Add(new SqlParameter(parameterName, ticketRow["ticketNo"]));
			}
			// toplamAgirlik is selected as 0 and computed in the loop below from TOTAL_WEIGHT.
			this.teraziBaglanti.dtVeriDoldur(this.kioskTezgahSatisDataSet1.teraziFisleri, "SELECT    TICKET_NO AS ticketNo,    SCALE_NO AS scaleNo,    SCALE_DEP_NO AS depNo,    VENDOR_NO,    tezgahtar AS tezgahtar,    TOTAL_PRICE AS toplamTutar,    TOTAL_WEIGHT,    0 AS toplamAgirlik,    START_DATE AS saat,    fisID ,'aaaaaa' Urunlar FROM UCGE_HEADERS WHERE CANCEL = 0 AND OKEY = 0" + excludedTickets, (excludedParameters.Count > 0) ? excludedParameters.ToArray() : null, false);
			// TOTAL_WEIGHT is held in thousandths. The text is padded to five digits and the
			// decimal separator is put before the last three. For example, 750 becomes "00750" and
			// then 0.750, and 12345 becomes 12.345. Every row in the table is recomputed, not only
			// the rows added by this query.
			foreach (DataRow ticketRow in this.kioskTezgahSatisDataSet1.teraziFisleri.Rows)
			{
				string weightText = ticketRow["TOTAL_WEIGHT"].ToString().PadLeft(5, '0');
				weightText = weightText.Insert(weightText.Length - 3, Fonksiyonlar.DecimalSeparator().ToString());
				decimal weight = Convert.ToDecimal(weightText);
				// A ticket with zero weight shows 1 instead of 0.
				ticketRow["toplamAgirlik"] = ((weight == 0m) ? 1m : weight);
			}
			// Replaces the clerk column with "first last" from Genel.garsondt. A match needs
			// teraziKodu equal to VENDOR_NO and subeKodu equal to the current branch, and the
			// first match wins. Rows with a null VENDOR_NO, or with no match, keep the value from
			// the query.
			foreach (DataRow ticketRow in this.kioskTezgahSatisDataSet1.teraziFisleri.Rows)
			{
				if (!(ticketRow["VENDOR_NO"] == DBNull.Value))
				{
					foreach (DataRow waiterRow in Genel.garsondt.Rows)
					{
						if (waiterRow["teraziKodu"].ToString() == ticketRow["VENDOR_NO"].ToString() && waiterRow["subeKodu"].ToString() == Genel.SubeKodu)
						{
							ticketRow["tezgahtar"] = waiterRow["adi"].ToString().Trim() + " " + waiterRow["soyadi"].ToString().Trim();
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Imports every file in an FTP directory, one at a time: download to localPath, parse the
		/// XML by plain string search, insert detail rows, insert the header, then delete the
		/// remote file. url is expected to end with a slash, because each file URL is built by
		/// appending the name to it. Each file has its own try block, so a failure is logged and
		/// the loop moves on. A file that fails before the delete step stays on the server and is
		/// listed again on the next call.
		/// </summary>
		private void DownloadFtpDirectory(string url, NetworkCredential credentials, string localPath)
		{
			AD_Global.Savelog("İndiriyor");
			AD_Global.Savelog(url + "__" + localPath);
			FtpWebRequest listRequest = (FtpWebRequest)WebRequest.Create(url);
			listRequest.Method = "LIST";
			listRequest.Credentials = credentials;
			// The whole listing is read and its response closed before any download starts.
			List<string> lines = new List<string>();
			using (FtpWebResponse listResponse = (FtpWebResponse)listRequest.GetResponse())
			{
				using (Stream listStream = listResponse.GetResponseStream())
				{
					using (StreamReader reader = new StreamReader(listStream))
					{
						while (!reader.EndOfStream)
						{
							lines.Add(reader.ReadLine());
						}
					}
				}
			}
			AD_Global.Savelog("Reading");
			foreach (string line in lines)
			{
				try
				{
					AD_Global.Savelog(line);
					// The file name is the text after the last space of the listing line, the last
					// field in a Unix-style LIST entry.
					string fileName = line.Substring(line.LastIndexOf(' ') + 1);
					string localFile = Path.Combine(localPath, fileName);
					string remoteFile = url + fileName;
					FtpWebRequest downloadRequest = (FtpWebRequest)WebRequest.Create(remoteFile);
					downloadRequest.Method = "RETR";
					downloadRequest.Credentials = credentials;
					using (FtpWebResponse downloadResponse = (FtpWebResponse)downloadRequest.GetResponse())
					{
						using (Stream remoteStream = downloadResponse.GetResponseStream())
						{
							using (Stream localStream = File.Create(localFile))
							{
								// Copies the download to the local file in 10 KB blocks until Read
								// returns 0.
								byte[] buffer = new byte[10240];
								int read;
								while ((read = remoteStream.Read(buffer, 0, buffer.Length)) > 0)
								{
									localStream.Write(buffer, 0, read);
								}
							}
						}
					}
					// The saved copy is read back as one string. From here on, content acts as a
					// cursor: each Substring(IndexOf(tag)) drops everything before the next tag
					// searched for.
					string content = File.ReadAllText(localFile);
					// The ticket number is the six characters after the last underscore in the
					// local path. For example, a file ending in _001234.xml gives 001234.
					string ticketNo = localFile.Substring(localFile.LastIndexOf("_") + 1, 6);
					content = content.Substring(content.IndexOf("<OperatorID>"));
					// The fixed offsets are tag lengths: 12 is the length of "<OperatorID>" and 11
					// the length of "<ItemCount>". A missing tag makes IndexOf return -1,
					// Substring throws, and the whole file is skipped by the outer catch.
					string operatorId = content.Substring(12, content.IndexOf("</OperatorID>") - 12);
					content = content.Substring(content.IndexOf("<ItemCount>"));
					string itemCount = content.Substring(11, content.IndexOf("</ItemCount>") - 11);
					string totalAmount = "0";
					string totalWeight = "0";
					// Loops while both a SequenceNumber tag and a Sale tag remain ahead of the
					// cursor. Totals are kept as strings and parsed again on every item.
					while (content.Contains("<SequenceNumber>") && content.Contains("<Sale>"))
					{
						// A line item whose StornoStatus closing tag comes before its own
						// </LineItem> is skipped whole. The cursor jumps 11 characters, the length
						// of "</LineItem>", past the end of the item.
						if (content.IndexOf("</Biz:StornoStatus>") < content.IndexOf("</LineItem>") && content.IndexOf("</Biz:StornoStatus>") != -1)
						{
							AD_Global.Savelog("StornoStatus: " + content.IndexOf("</Biz:StornoStatus>").ToString());
							content = content.Substring(content.IndexOf("</LineItem>") + 11);
						}
						else
						{
							AD_Global.Savelog(content);
							content = content.Substring(content.IndexOf("<SequenceNumber>"));
							content = content.Substring(content.IndexOf("<ItemID Type=\"PLU\">"));
							// 19 is the length of <ItemID Type="PLU">. Below, 22 is the length of
							// "<ActualSalesUnitPrice>" and 16 the length of "<ExtendedAmount>".
							string pluNo = content.Substring(19, content.IndexOf("</ItemID>") - 19);
							content = content.Substring(content.IndexOf("<ActualSalesUnitPrice>"));
							string unitPrice = content.Substring(22, content.IndexOf("</ActualSalesUnitPrice>") - 22);
							content = content.Substring(content.IndexOf("<ExtendedAmount>"));
							string amount = content.Substring(16, content.IndexOf("</ExtendedAmount>") - 16);
							// Dots are changed to commas before Convert.ToDecimal, so "12.50" is
							// read as 12,50 under a comma-decimal culture. The sum is stored back
							// as text.
							totalAmount = (Convert.ToDecimal(totalAmount.Replace('.', ',')) + Convert.ToDecimal(amount.Replace('.', ','))).ToString();
							content = content.Substring(content.IndexOf("<Quantity"));
							// Offset 10 skips "<Quantity" and the character after it. quantityTag
							// then holds the attributes and value, and is used only to detect
							// kilogram units.
							string quantityTag = content.Substring(10, content.IndexOf("</Quantity>") - 10);
							string quantity;
							if (quantityTag.Contains("UnitOfMeasureCode=\"Kg\""))
							{
								// For a kilogram item, the Units attribute is read. The start is
								// its index plus 8, the length of ` Units=` plus the opening
								// quote. The length runs to the first '>' minus 9, which also
								// drops the closing quote. For example, Units="0.750" gives 0.750,
								// which becomes 750 thousandths and is added to totalWeight.
								quantity = content.Substring(content.IndexOf(" Units=") + 8, content.IndexOf(">") - content.IndexOf(" Units=") - 9);
								quantity = (1000m * Convert.ToDecimal(quantity.Replace('.', ','))).ToString().Replace(',', '.');
								totalWeight = (Convert.ToDecimal(totalWeight.Replace('.', ',')) + Convert.ToDecimal(quantity.Replace('.', ','))).ToString();
							}
							else
							{
								// For other units, the value is read from offset 10, the character
								// just after "<Quantity>", up to the closing tag.
								quantity = content.Substring(10, content.IndexOf("</Quantity>") - 10);
							}
							content = content.Substring(content.IndexOf("</LineItem>") + 11);
							// Each item that is not cancelled is written at once, with fisID 0. If
							// parsing fails later in the same file, the rows already inserted stay
							// without a header.
							Genel.baglanti.Kaydet("INSERT INTO [UCGE_DETAILS] VALUES\r\n                                    (@ticketNo,0,@pluNo,@price,@quantity,@amount)", new SqlParameter[]
							{
								new SqlParameter("@ticketNo", ticketNo),
								new SqlParameter("@pluNo", pluNo),
								new SqlParameter("@price", Convert.ToDecimal(unitPrice.Replace('.', ','))),
								new SqlParameter("@quantity", Convert.ToDecimal(quantity.Replace('.', ','))),
								new SqlParameter("@amount", Convert.ToDecimal(amount.Replace('.', ',')))
							}, false);
						}
					}
					// Only when the file has a TransactionGrandWeight total does the
					// TransactionNetAmount total replace the summed amounts. The offset 22 skips
					// that 20-character name plus two characters. The cursor then sits past the
					// net amount, so the weight search below looks only after it.
					if (content.Contains("TransactionGrandWeight"))
					{
						content = content.Substring(content.IndexOf("TransactionNetAmount"));
						totalAmount = content.Substring(22, content.IndexOf("</Total>") - 22);
					}
					if (content.Contains("TransactionGrandWeight"))
					{
						// The grand weight, after the 22-character name plus two characters,
						// replaces the summed kilogram weights and is scaled by 1000. For example,
						// 1.250 becomes 1250.
						content = content.Substring(content.IndexOf("TransactionGrandWeight"));
						totalWeight = content.Substring(24, content.IndexOf("</Total>") - 24);
						totalWeight = (1000m * Convert.ToDecimal(totalWeight.Replace('.', ','))).ToString();
					}
					// The header is written after its detail rows. The weight is already in
					// thousandths at this point.
					Genel.baglanti.Kaydet("INSERT INTO [UCGE_HEADERS] VALUES\r\n                    (@ticketNo,@itemCount,0,0,@operatorId,@totalAmount,@totalWeight,getdate(),0,0,0)", new SqlParameter[]
					{
						new SqlParameter("@ticketNo", ticketNo),
						new SqlParameter("@itemCount", itemCount),
						new SqlParameter("@operatorId", operatorId),
						new SqlParameter("@totalAmount", Convert.ToDecimal(totalAmount.Replace('.', ','))),
						new SqlParameter("@totalWeight", Convert.ToDecimal(totalWeight.Replace('.', ',')))
					}, false);
					// The rows are already inserted when the delete runs. A failed delete is only
					// logged, and the file would be imported again on the next call.
					try
					{
						FtpWebRequest deleteRequest = (FtpWebRequest)WebRequest.Create(remoteFile);
						deleteRequest.Method = "DELE";
						deleteRequest.Credentials = credentials;
						FtpWebResponse deleteResponse = (FtpWebResponse)deleteRequest.GetResponse();
						Console.WriteLine("Delete status: {0}", deleteResponse.StatusDescription);
						deleteResponse.Close();
					}
					catch (Exception deleteError)
					{
						AD_Global.Savelog(deleteError.Message.ToString());
					}
				}
				catch (Exception error)
				{
					AD_Global.Savelog(error.Message.ToString());
				}
			}
		}

		/// <summary>
		/// Parses every *.xml file at the top level of the folder named by url, in the same way as
		/// the FTP import. It differs in two ways: a header is written only when at least one item
		/// was inserted, and the file is deleted at the end.
		/// </summary>
		private void DownloadFileDirectory(string url, string localPath)
		{
			AD_Global.Savelog("İndiriyor");
			AD_Global.Savelog(url + "__" + localPath);
			string[] files = Directory.GetFiles(url, "*.xml", SearchOption.TopDirectoryOnly);
			AD_Global.Savelog("Reading");
			foreach (string file in files)
			{
				try
				{
					AD_Global.Savelog(file);
					// Directory.GetFiles returns full paths. With no space in the path,
					// LastIndexOf returns -1 and fileName is the whole rooted path. Path.Combine
					// then returns that rooted path unchanged, so the file is read where it was
					// found, not under localPath.
					string fileName = file.Substring(file.LastIndexOf(' ') + 1);
					string filePath = Path.Combine(localPath, fileName);
					string content = File.ReadAllText(filePath);
					string ticketNo = filePath.Substring(filePath.LastIndexOf("_") + 1, 6);
					content = content.Substring(content.IndexOf("<OperatorID>"));
					string operatorId = content.Substring(12, content.IndexOf("</OperatorID>") - 12);
					content = content.Substring(content.IndexOf("<ItemCount>"));
					string itemCount = content.Substring(11, content.IndexOf("</ItemCount>") - 11);
					string totalAmount = "0";
					string totalWeight = "0";
					// Counts the detail rows written. A file whose items are all cancelled
					// produces no header but is still deleted.
					int insertedItems = 0;
					while (content.Contains("<SequenceNumber>") && content.Contains("<Sale>"))
					{
						if (content.IndexOf("</Biz:StornoStatus>") < content.IndexOf("</LineItem>") && content.IndexOf("</Biz:StornoStatus>") != -1)
						{
							AD_Global.Savelog("StornoStatus: " + content.IndexOf("</Biz:StornoStatus>").ToString());
							content = content.Substring(content.IndexOf("</LineItem>") + 11);
						}
						else
						{
							AD_Global.Savelog(content);
							content = content.Substring(content.IndexOf("<SequenceNumber>"));
							content = content.Substring(content.IndexOf("<ItemID Type=\"PLU\">"));
							string pluNo = content.Substring(19, content.IndexOf("</ItemID>") - 19);
							content = content.Substring(content.IndexOf("<ActualSalesUnitPrice>"));
							string unitPrice = content.Substring(22, content.IndexOf("</ActualSalesUnitPrice>") - 22);
							content = content.Substring(content.IndexOf("<ExtendedAmount>"));
							string amount = content.Substring(16, content.IndexOf("</ExtendedAmount>") - 16);
							totalAmount = (Convert.ToDecimal(totalAmount.Replace('.', ',')) + Convert.ToDecimal(amount.Replace('.', ','))).ToString();
							content = content.Substring(content.IndexOf("<Quantity"));
							string quantityTag = content.Substring(10, content.IndexOf("</Quantity>") - 10);
							string quantity;
							if (quantityTag.Contains("UnitOfMeasureCode=\"Kg\""))
							{
								quantity = content.Substring(content.IndexOf(" Units=") + 8, content.IndexOf(">") - content.IndexOf(" Units=") - 9);
								quantity = (1000m * Convert.ToDecimal(quantity.Replace('.', ','))).ToString().Replace(',', '.');
								totalWeight = (Convert.ToDecimal(totalWeight.Replace('.', ',')) + Convert.ToDecimal(quantity.Replace('.', ','))).ToString();
							}
							else
							{
								quantity = content.Substring(10, content.IndexOf("</Quantity>") - 10);
							}
							content = content.Substring(content.IndexOf("</LineItem>") + 11);
							Genel.baglanti.Kaydet("INSERT INTO [UCGE_DETAILS] VALUES\r\n                                    (@ticketNo,0,@pluNo,@price,@quantity,@amount)", new SqlParameter[]
							{
								new SqlParameter("@ticketNo", ticketNo),
								new SqlParameter("@pluNo", pluNo),
								new SqlParameter("@price", Convert.ToDecimal(unitPrice.Replace('.', ','))),
								new SqlParameter("@quantity", Convert.ToDecimal(quantity.Replace('.', ','))),
								new SqlParameter("@amount", Convert.ToDecimal(amount.Replace('.', ',')))
							}, false);
							insertedItems++;
						}
					}
					if (content.Contains("TransactionGrandWeight"))
					{
						content = content.Substring(content.IndexOf("TransactionNetAmount"));
						totalAmount = content.Substring(22, content.IndexOf("</Total>") - 22);
					}
					if (content.Contains("TransactionGrandWeight"))
					{
						content = content.Substring(content.IndexOf("TransactionGrandWeight"));
						totalWeight = content.Substring(24, content.IndexOf("</Total>") - 24);
						totalWeight = (1000m * Convert.ToDecimal(totalWeight.Replace('.', ','))).ToString();
					}
					if (insertedItems != 0)
					{
						Genel.baglanti.Kaydet("INSERT INTO [UCGE_HEADERS] VALUES\r\n                                    (@ticketNo,@itemCount,0,0,@operatorId,@totalAmount,@totalWeight,getdate(),0,0,0)", new SqlParameter[]
						{
							new SqlParameter("@ticketNo", ticketNo),
							new SqlParameter("@itemCount", itemCount),
							new SqlParameter("@operatorId", operatorId),
							new SqlParameter("@totalAmount", Convert.ToDecimal(totalAmount.Replace('.', ','))),
							new SqlParameter("@totalWeight", Convert.ToDecimal(totalWeight.Replace('.', ',')))
						}, false);
					}
					// Deletion happens only when parsing and inserting succeeded. A file that
					// threw stays in the folder and is tried again on the next tick.
					File.Delete(filePath);
				}
				catch (Exception error)
				{
					AD_Global.Savelog(error.Message.ToString());
				}
			}
		}

		private void teraziTimer_Tick(object sender, EventArgs e)
		{
			string source = GlobalDegiskenler.TeraziFTP;
			if (source == "")
			{
				try
				{
					source = File.ReadAllText("TeraziFtp.txt");
				}
				catch (Exception ex)
				{
					// If the file cannot be read, source stays empty. The text-file branch then
					// skips the import and only the refresh runs.
					AD_Global.Savelog(ex.Message.ToString());
				}
			}
			if (source.ToUpper().Contains("FTP://"))
			{
				try
				{
					// The credentials are fixed here and used for every FTP request of this
					// import.
					NetworkCredential credentials = new NetworkCredential("<ftp-user>", "<ftp-password>");
					this.DownloadFtpDirectory(source, credentials, Path.GetDirectoryName(Application.ExecutablePath) + "\\Temp");
				}
				catch (Exception)
				{
				}
			}
			else if (source.Contains(":\\") && source.Contains("ftp"))
			{
				try
				{
					this.DownloadFileDirectory(source, Path.GetDirectoryName(Application.ExecutablePath) + "\\Temp");
				}
				catch (Exception)
				{
				}
			}
			else
			{
				try
				{
					if (source != "")
					{
						string[] lines = File.ReadAllLines(source);
						foreach (string line in lines)
						{
							try
							{
							// Each line is semicolon-separated, and field 0 picks the record type.
							// "1" is a header: ticket in 1, operator in 4, item count in 6, weight
							// in 7, amount in 9. "2" is a detail: ticket in 1, PLU in 3, price in
							// 6, amount in 9. Other types are ignored. Amounts are parsed with the
							// current culture, with no dot-to-comma change. A line with too few
							// fields throws and is only logged.
							string[] fields = line.Split(new char[]
							{
								';'
							});
							if (fields[0] == "1")
							{
								Genel.baglanti.Kaydet("INSERT INTO [UCGE_HEADERS] VALUES\r\n                                    (@ticketNo,@itemCount,0,0,@operatorId\r\n                                                                                ,@totalAmount,@totalWeight,getdate(),0,0,0)", new SqlParameter[]
								{
									new SqlParameter("@ticketNo", fields[1]),
									new SqlParameter("@itemCount", fields[6]),
									new SqlParameter("@operatorId", fields[4]),
									new SqlParameter("@totalAmount", Convert.ToDecimal(fields[9])),
									new SqlParameter("@totalWeight", fields[7])
								}, false);
							}
							else if (fields[0] == "2")
							{
								// When field 8 is "0", the quantity comes from field 7. Otherwise
								// field 8 is used. For example, 750;0 stores 750, and 750;3 stores
								// 3.
								if (fields[8] == "0")
								{
									Genel.baglanti.Kaydet("INSERT INTO [UCGE_DETAILS] VALUES\r\n                                    (@ticketNo,0,@pluNo,@price,@quantity,@amount)", new SqlParameter[]
									{
										new SqlParameter("@ticketNo", fields[1]),
										new SqlParameter("@pluNo", fields[3]),
										new SqlParameter("@price", Convert.ToDecimal(fields[6])),
										new SqlParameter("@quantity", fields[7]),
										new SqlParameter("@amount", Convert.ToDecimal(fields[9]))
									}, false);
								}
								else
								{
									Genel.baglanti.Kaydet("INSERT INTO [UCGE_DETAILS] VALUES\r\n                                    (@ticketNo,0,@pluNo,@price,@quantity,@amount)", new SqlParameter[]
									{
										new SqlParameter("@ticketNo", fields[1]),
										new SqlParameter("@pluNo", fields[3]),
										new SqlParameter("@price", Convert.ToDecimal(fields[6])),
										new SqlParameter("@quantity", fields[8]),
										new SqlParameter("@amount", Convert.ToDecimal(fields[9]))
									}, false);
								}
							}
							}
							catch (Exception ex)
							{
								AD_Global.Savelog(ex.Message.ToString());
							}
						}
						// The file is emptied once every line has been handled (a failing line is
						// logged and skipped), so its lines are not imported again on the next tick.
						File.WriteAllText(source, "");
					}
				}
				catch (Exception)
				{
				}
			}
			// Runs after every import path, including ones that failed, so the grid picks up
			// whatever was written.
			this.terazi_bilgi_yenile();
		}

		/// <summary>
		/// Clicks outside a data row, such as on headers, are ignored. The ticket used is the
		/// binding source's current row.
		/// </summary>
		private void gridControl2_MouseClick(object sender, MouseEventArgs e)
		{
			DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo gridHitInfo = this.gridView2.CalcHitInfo(e.Location);
			if (gridHitInfo.RowHandle < 0)
			{
				return;
			}
			if (this.teraziFisleriBindingSource.Count <= 0)
			{
				return;
			}
			if (this.teraziFisleriBindingSource.CurrencyManager.Current == null)
			{
				return;
			}
			DataRowView teraziFisi = (DataRowView)this.teraziFisleriBindingSource.CurrencyManager.Current;
			// A ticket that already has a receipt id reuses it. Otherwise, unless the add button
			// reads "Ekleme Bitti", the open receipt is closed with teraziclick set for the length
			// of fisKapat. fisID is then set to -1 and FisAc opens a new receipt. While the button
			// reads "Ekleme Bitti", the ticket's products join the receipt already open.
			if (Convert.ToInt64(teraziFisi["fisID"]) > 0L)
			{
				this.fisID = Convert.ToInt64(teraziFisi["fisID"]);
			}
			else if (this.btnFisEkle.Text != "Ekleme Bitti")
			{
				this.teraziclick = true;
				this.fisKapat(false);
				this.teraziclick = false;
				this.fisID = -1L;
				this.FisAc();
			}
			DataTable fisUrunleri = new DataTable();
			// Loads the ticket's products by joining details to products through frPLU, with unit
			// and VAT from frSabitler. The header's fisID must equal the detail's. A line is kept
			// only when frGunlukTezgahSatis has no row for that fisID on the ticket's start date,
			// and only while OKEY is 0.
			Genel.baglanti.dtVeriDoldur(fisUrunleri, "\r\n\t                                      select u.urunID,u.urunAdi,weight,price,kdvOranID,k.deger1 as kdv,b.deger1 as birim1 \r\n                                            from frurun u \r\n                                            inner join frPLU pl on pl.urunID=u.urunID\r\n                                            inner join UCGE_DETAILS d on d.plu_no=pl.pluNo\r\n                                            inner join UCGE_HEADERS h on h.TICKET_NO=d.TICKET_NO and h.fisID=d.fisID  \r\n                                            inner join  frSabitler b on b.sabitID=u.birim \r\n                                            inner join   frSabitler k on k.sabitID=u.kdvOranID\r\n\t                                      where (select count(*) from frGunlukTezgahSatis ft where ft.fisID=d.fisID and ft.fisID=h.fisID and cast(islemTarihi as date)=cast(h.START_DATE as date) )=0 \r\n                                          and OKEY=0 and H.TICKET_NO=@ticketNo", new SqlParameter[]
			{
				new SqlParameter("@ticketNo", teraziFisi["ticketNo"])
			}, false);
			DataTable posKasaTablosu = new DataTable();
			int i = 0;
			while (i < fisUrunleri.Rows.Count)
			{
				try
				{
					// The register code comes from frPOSKasa for kasiyerID. If the lookup fails or
					// finds nothing, "0" is used.
					Genel.baglanti.dtVeriDoldur(BaglantiTipi.POS, posKasaTablosu, "SELECT * FROM frPOSKasa WHERE ID='" + this.kasiyerID.ToString() + "'", null, false);
				}
				catch (Exception)
				{
				}
				string kasaKodu = "0";
				if (posKasaTablosu.Rows.Count > 0)
				{
					kasaKodu = posKasaTablosu.Rows[0]["KasaKodu"].ToString();
				}
				SqlParameter[] satisParametreleri = new SqlParameter[]
				{
					new SqlParameter("@tezgahtar", teraziFisi["tezgahtar"].ToString()),
					new SqlParameter("@kasaKodu", kasaKodu),
					new SqlParameter("@urunAdi", fisUrunleri.Rows[i]["urunAdi"].ToString()),
					new SqlParameter("@birim", fisUrunleri.Rows[i]["birim1"].ToString()),
					new SqlParameter("@subeKodu", Genel.SubeKodu ?? ""),
					new SqlParameter("@depoKodu", Genel.DepoKodu ?? ""),
					new SqlParameter("@kullanici", Genel.User ?? "")
				};
				// Decimals are formatted with commas turned into dots so they work as SQL
				// literals. For KG products, the weight is divided by 1000. For example, weight
				// 750 and price 120 give 0.75 and a gross of 90. The value after the VAT rate id
				// is gross - gross/(1 + kdv/100), which is 90 - 90/1.08 = 6.67 for kdv 8.
				if (fisUrunleri.Rows[i]["birim1"].ToString().ToUpper() == "KG")
				{
					Genel.baglantiPOS.Kaydet(string.Concat(new string[]
					{
						"INSERT INTO [dbo].[frGunlukTezgahSatis]\r\n                         VALUES\r\n                               (",
						this.fisID.ToString(),
						"\r\n                               ,-1\r\n                               ,0\r\n                               ,-1\r\n                               ,@tezgahtar\r\n                               ,-1\r\n                               ,@kasaKodu\r\n                               ,getdate()\r\n                               ,",
						fisUrunleri.Rows[i]["urunID"].ToString(),
						"\r\n                               ,@urunAdi\r\n                               ,@birim\r\n                               ,cast(",
						Convert.ToDecimal(fisUrunleri.Rows[i]["weight"].ToString()).ToString().Replace(',', '.'),
						" as decimal)/1000\r\n                               ,",
						Convert.ToDecimal(fisUrunleri.Rows[i]["price"].ToString()).ToString().Replace(',', '.'),
						"\r\n                               ,0\r\n                               ,0\r\n                               ,0\r\n                               ,0\r\n                               ,1\r\n                               ,",
						Convert.ToDecimal(fisUrunleri.Rows[i]["kdvOranID"].ToString()).ToString().Replace(',', '.'),
						"\r\n                               ,cast(",
						Convert.ToDecimal(fisUrunleri.Rows[i]["weight"].ToString()).ToString().Replace(',', '.'),
						" as decimal)/1000 *",
						Convert.ToDecimal(fisUrunleri.Rows[i]["price"].ToString()).ToString().Replace(',', '.'),
						"- cast(",
						Convert.ToDecimal(fisUrunleri.Rows[i]["weight"].ToString()).ToString().Replace(',', '.'),
						" as decimal)/1000 *",
						Convert.ToDecimal(fisUrunleri.Rows[i]["price"].ToString()).ToString().Replace(',', '.'),
						"/",
						(Convert.ToDecimal(fisUrunleri.Rows[i]["kdv"].ToString()) / 100m + 1m).ToString().Replace(',', '.'),
						"\r\n                               ,cast(",
						Convert.ToDecimal(fisUrunleri.Rows[i]["weight"].ToString()).ToString().Replace(',', '.'),
						" as decimal)/1000 *",
						Convert.ToDecimal(fisUrunleri.Rows[i]["price"].ToString()).ToString().Replace(',', '.'),
						"\r\n                               ,0\r\n                               ,@subeKodu\r\n                               ,@depoKodu\r\n                               ,0\r\n                               ,0\r\n                               ,0\r\n                               ,0\r\n                               ,'Terazi'\r\n                               ,0\r\n                               ,'Tezgah'\r\n                               ,0\r\n                               ,0\r\n                               ,0\r\n                               ,0\r\n                               ,0\r\n                               ,0\r\n                               ,0\r\n                               ,@kullanici\r\n                               ,@kasaKodu)"
					}), satisParametreleri, false);
				}
				else
				{
					// For other units, the weight value is used without division. For example, 3
					// at price 10 gives a gross of 30.
					Genel.baglantiPOS.Kaydet(string.Concat(new string[]
					{
						"INSERT INTO [dbo].[frGunlukTezgahSatis]\r\n                         VALUES\r\n                               (",
						this.fisID.ToString(),
						"\r\n                               ,-1\r\n                               ,0\r\n                               ,-1\r\n                               ,@tezgahtar\r\n                               ,-1\r\n                               ,@kasaKodu\r\n                               ,getdate()\r\n                               ,",
						fisUrunleri.Rows[i]["urunID"].ToString(),
						"\r\n                               ,@urunAdi\r\n                               ,@birim\r\n                               ,cast(",
						Convert.ToDecimal(fisUrunleri.Rows[i]["weight"].ToString()).ToString().Replace(',', '.'),
						" as decimal)\r\n                               ,",
						Convert.ToDecimal(fisUrunleri.Rows[i]["price"].ToString()).ToString().Replace(',', '.'),
						"\r\n                               ,0\r\n                               ,0\r\n                               ,0\r\n                               ,0\r\n                               ,1\r\n                               ,",
						Convert.ToDecimal(fisUrunleri.Rows[i]["kdvOranID"].ToString()).ToString().Replace(',', '.'),
						"\r\n                               ,cast(",
						Convert.ToDecimal(fisUrunleri.Rows[i]["weight"].ToString()).ToString().Replace(',', '.'),
						" as decimal) *",
						Convert.ToDecimal(fisUrunleri.Rows[i]["price"].ToString()).ToString().Replace(',', '.'),
						"- cast(",
						Convert.ToDecimal(fisUrunleri.Rows[i]["weight"].ToString()).ToString().Replace(',', '.'),
						" as decimal) *",
						Convert.ToDecimal(fisUrunleri.Rows[i]["price"].ToString()).ToString().Replace(',', '.'),
						"/",
						(Convert.ToDecimal(fisUrunleri.Rows[i]["kdv"].ToString()) / 100m + 1m).ToString().Replace(',', '.'),
						"\r\n                               ,cast(",
						Convert.ToDecimal(fisUrunleri.Rows[i]["weight"].ToString()).ToString().Replace(',', '.'),
						" as decimal) *",
						Convert.ToDecimal(fisUrunleri.Rows[i]["price"].ToString()).ToString().Replace(',', '.'),
						"\r\n                               ,0\r\n                               ,@subeKodu\r\n                               ,@depoKodu\r\n                               ,0\r\n                               ,0\r\n                               ,0\r\n                               ,0\r\n                               ,'Terazi'\r\n                               ,0\r\n                               ,'Tezgah'\r\n                               ,0\r\n                               ,0\r\n                               ,0\r\n                               ,0\r\n                               ,0\r\n                               ,0\r\n                               ,0\r\n                               ,@kullanici\r\n                               ,@kasaKodu)"
					}), satisParametreleri, false);
				}
				// Stamps the receipt id only on rows still at fisID 0. It therefore takes effect
				// on the first product, and later iterations change nothing. A ticket with no
				// matching products is left unstamped.
				this.teraziBaglanti.TekDeger("UPDATE UCGE_HEADERS SET fisID = " + this.fisID.ToString() + " WHERE fisID=0 and TICKET_NO = @ticketNo", new SqlParameter[]
				{
					new SqlParameter("@ticketNo", teraziFisi["ticketNo"])
				}, false);
				this.teraziBaglanti.TekDeger("UPDATE UCGE_DETAILS SET fisID = " + this.fisID.ToString() + " WHERE fisID=0 and TICKET_NO = @ticketNo", new SqlParameter[]
				{
					new SqlParameter("@ticketNo", teraziFisi["ticketNo"])
				}, false);
				i++;
			}
			this.yenile();
		}

		/// <summary>
		/// Stamps the current receipt id on the ticket's header and details. It then adds each
		/// detail line to the receipt through barkod_oku2, using the first PLU in pludt whose pluNo
		/// matches PLU_NO. Lines with no matching PLU are skipped. For pluTipi 0, the weight in
		/// thousandths becomes kilograms, as in the grid refresh; for example, 1250 becomes 1.250.
		/// Otherwise PIECES is used, with 0 counted as 1. Finally the grid row's fisID is updated.
		/// </summary>
		private void fisyap(DataRowView drv)
		{
			this.teraziBaglanti.TekDeger("UPDATE UCGE_HEADERS SET fisID = " + this.fisID.ToString() + " WHERE fisID=0 and TICKET_NO = @ticketNo", new SqlParameter[]
			{
				new SqlParameter("@ticketNo", drv["ticketNo"])
			}, false);
			this.teraziBaglanti.TekDeger("UPDATE UCGE_DETAILS SET fisID = " + this.fisID.ToString() + " WHERE fisID=0 and TICKET_NO = @ticketNo", new SqlParameter[]
			{
				new SqlParameter("@ticketNo", drv["ticketNo"])
			}, false);
			DataTable details = new DataTable();
			this.teraziBaglanti.dtVeriDoldur(details, "SELECT * FROM UCGE_DETAILS WHERE TICKET_NO = @ticketNo", new SqlParameter[]
			{
				new SqlParameter("@ticketNo", drv["ticketNo"])
			}, false);
			foreach (DataRow detailRow in details.Rows)
			{
				foreach (DataRow pluRow in KioskTezgahSatis.pludt.Rows)
				{
					if (pluRow["pluNo"].ToString() == detailRow["PLU_NO"].ToString())
					{
						long urunID = Convert.ToInt64(pluRow["urunID"]);
						decimal miktar = 0m;
						if (Convert.ToInt32(pluRow["pluTipi"]) == 0)
						{
							string weightText = detailRow["weight"].ToString().PadLeft(5, '0');
							weightText = weightText.Insert(weightText.Length - 3, Fonksiyonlar.DecimalSeparator().ToString());
							miktar = Convert.ToDecimal(weightText);
						}
						else
						{
							miktar = Convert.ToDecimal(detailRow["PIECES"]);
							if (miktar == 0m)
							{
								miktar = 1m;
							}
						}
						this.barkod_oku2(urunID, "1", miktar, false, true);
						break;
					}
				}
			}
			drv.Row["fisID"] = this.fisID;
		}

		/// <summary>
		/// Opens the register handover form as a modal dialog.
		/// </summary>
		private void barButtonItem15_ItemClick(object sender, ItemClickEventArgs e)
		{
			KioskKasaTeslim kioskKasaTeslim = new KioskKasaTeslim();
			kioskKasaTeslim.ShowDialog();
		}

		/// <summary>
		/// Deletes the current ticket from the scale tables and from the grid. Ticket numbers of -1
		/// or below are ignored. A ticket whose receipt has rows in frGunlukTezgahSatis that are
		/// not cancelled is refused with a message. The ticket number is read from the focused grid
		/// row, and fisID from the binding source's current row. One batch deletes details, then
		/// the header, matching both values.
		/// </summary>
		private void repositoryItemButtonEdit3_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			if (this.teraziFisleriBindingSource.Count <= 0)
			{
				return;
			}
			if (this.teraziFisleriBindingSource.CurrencyManager.Current == null)
			{
				return;
			}
			DataRowView teraziFisi = (DataRowView)this.teraziFisleriBindingSource.CurrencyManager.Current;
			if (Convert.ToInt32(teraziFisi["ticketNo"]) <= -1)
			{
				return;
			}
			if (Convert.ToInt64(teraziFisi["fisID"]) > 0L)
			{
				int savedCount = Convert.ToInt32(Genel.baglantiPOS.TekDeger("SELECT COUNT(*) FROM frGunlukTezgahSatis WHERE iptal = 0 AND fisID = @fisID", new SqlParameter[]
				{
					new SqlParameter("@fisID", teraziFisi["fisID"])
				}, false));
				if (savedCount > 0)
				{
					MesajKutusu.Goster("BU FİŞ KAYDEDİLMİŞ, SİLİNEMEZ!");
					return;
				}
			}
			if (this.gridView2.FocusedRowHandle < 0)
			{
				return;
			}
			int ticketNo = Convert.ToInt32(this.gridView2.GetRowCellValue(this.gridView2.FocusedRowHandle, "ticketNo"));
			this.teraziBaglanti.TekDeger("DELETE FROM UCGE_DETAILS WHERE TICKET_NO = " + ticketNo.ToString() + " AND fisID = @fisID DELETE FROM UCGE_HEADERS WHERE TICKET_NO = " + ticketNo.ToString() + " AND fisID = @fisID", new SqlParameter[]
			{
				new SqlParameter("@fisID", teraziFisi["fisID"])
			}, false);
			this.kioskTezgahSatisDataSet1.teraziFisleri.Rows.Remove(teraziFisi.Row);
		}
	}
}
