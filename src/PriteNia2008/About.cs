/*
 * Shows an about dialog whose text is Vietnamese or English, chosen by a language string passed to
 * the constructor. InitializeComponent builds the fixed layout, then the constructor stores the
 * language. The Load handler fills the labels and tries to load a photo from the working
 * directory. The OK button, which is also the form's cancel button, closes the form, and Dispose
 * releases the photo.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace PriteNia2008
{
	/// <summary>
	/// TopMost keeps this form above other windows, and the photo caption label is disabled, so its
	/// text draws greyed.
	/// </summary>
	public class About : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Label lblPhotoCaption;
		private System.Windows.Forms.PictureBox pictureBox;
		/// <summary>
		/// Only the exact, case-sensitive value "Vietnamese" selects Vietnamese text; any other
		/// value, null included, gives English.
		/// </summary>
		private string strLanguage;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Frees the designer container, which stays null unless components were added to it,
			// and the photo, whose file stays locked while the image lives.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			if( disposing && pictureBox.Image != null )
				pictureBox.Image.Dispose();
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(About));
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.btnOK = new System.Windows.Forms.Button();
			this.lblPhotoCaption = new System.Windows.Forms.Label();
			this.pictureBox = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
			this.SuspendLayout();
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.150944F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label3.Location = new System.Drawing.Point(9, 350);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(735, 303);
			this.label3.TabIndex = 190;
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.150944F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label2.Location = new System.Drawing.Point(234, 138);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(509, 226);
			this.label2.TabIndex = 189;
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Consolas", 14.26415F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(278, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(362, 125);
			this.label1.TabIndex = 188;
			this.label1.Text = "label1";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnOK
			// 
			this.btnOK.BackColor = System.Drawing.Color.LightSkyBlue;
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnOK.Font = new System.Drawing.Font("MS UI Gothic", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.btnOK.Location = new System.Drawing.Point(668, 657);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 33);
			this.btnOK.TabIndex = 187;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = false;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// lblPhotoCaption
			// 
			this.lblPhotoCaption.Enabled = false;
			this.lblPhotoCaption.Location = new System.Drawing.Point(10, 271);
			this.lblPhotoCaption.Name = "lblPhotoCaption";
			this.lblPhotoCaption.Size = new System.Drawing.Size(190, 33);
			this.lblPhotoCaption.TabIndex = 186;
			this.lblPhotoCaption.Text = "The author and his son.";
			this.lblPhotoCaption.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// pictureBox
			// 
			this.pictureBox.Location = new System.Drawing.Point(10, 39);
			this.pictureBox.Name = "pictureBox";
			this.pictureBox.Size = new System.Drawing.Size(199, 218);
			this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox.TabIndex = 185;
			this.pictureBox.TabStop = false;
			// 
			// About
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.CancelButton = this.btnOK;

			this.ClientSize = new System.Drawing.Size(765, 700);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.lblPhotoCaption);
			this.Controls.Add(this.pictureBox);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "About";
			this.Text = "About PRITENIA";
			this.TopMost = true;
			this.Load += new System.EventHandler(this.About_Load);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
			this.ResumeLayout(false);

		}

		private System.ComponentModel.IContainer components = null;

		public About(string strLanguages)
		{
			InitializeComponent();
			// Storing the language after InitializeComponent is enough, because it is first read
			// in About_Load, which runs when the form is first shown.
			strLanguage = strLanguages;
		}

		private void About_Load(object sender, System.EventArgs e)
		{
			label1.Text = "PRITENIA\r\nVersion 2.2\r\nReleased on July 2016";
			if (strLanguage == "Vietnamese")
			{
				label2.Text = "Chương trình mạng nơ ron  Multi Layer Perceptron Neural Network";
				label2.Text += "\r\n\r\nĐược viết bởi Cao Valmera, Soft Intelligence Laboratory, Fenroria University, Japan, 2004-2016.";
				label2.Text += "\r\n\r\nPhần mềm này được viết cho sinh viên và những người có nhu cầu học về mạng nơ ron, với hy vọng nó sẽ giúp ích cho người sử dụng.";
				label2.Text += "\r\n\r\nCảm ơn bạn đã sử dụng PriteNia, nếu bạn thấy có lỗi hoặc cần thêm các chức năng vào phần mềm này, hãy liên hệ với tác giả. Tác giả đánh giá cao yêu cầu và thiện chí của các bạn!";
				label3.Text = "SỰ ĐỒNG Ý CỦA NGƯỜI SỬ DỤNG";
				label3.Text += "\r\n\r\nXIN HÃY ĐỌC TRƯỚC KHI COPY HOẶC SỬ DỤNG";
				label3.Text += "\r\n\r\nKhi bạn đã download, copy hoặc sử dụng phần mềm này, có nghĩa là bạn đã đồng ý với các điều ghi trong mục này.";
				label3.Text += "\r\n\r\nNếu bạn không đồng ý, xin hãy xóa phần mềm này khỏi máy tính của bạn và không dùng nó nữa.";
				label3.Text += "\r\n\r\nPhần mềm này được cung cấp không kèm theo bất kỳ sự đảm bảo nào. Tác giả không đảm bảo rằng phầm mềm là không có lỗi hoặc gây ra lỗi. Tất cả các hệ quả phát sinh khi sử dụng phần mềm này đều do người sử dụng chịu trách nhiệm.";
				label3.Text += "\r\n\r\nTác giả không chịu bất cứ trách nhiệm nào về thiệt hại do phần mềm này gây ra (nếu có).";
				label3.Text += "\r\n\r\nXIN LƯU Ý: Phần mềm này là miễn phí với mục đích sử dụng là học tập. Nếu bạn sử dụng với mục đích thương mại, hãy liên hệ với tác giả tại author@mail.example để có giấy phép chính thức.";
				label3.Text += "\r\n\r\nNếu bạn sử dụng kết quả của PriteNia trong các báo cáo, bạn cần ghi rõ 'kết quả (hay báo cáo) này sử dụng phần mềm PriteNia'.";
				label3.Text += "\r\n\r\nNếu bạn cần mã nguồn hoặc thư viện SDK của PriteNia (for VisualC++, Visual C#, Linux), hãy liên hệ với tác giả (không miễn phí).";

			}
			else
			{
				label2.Text = "This is a Multi Layer Perceptron Neural Network";
				label2.Text += "\r\n\r\nWritten by Cao Valmera, Soft Intelligence Laboratory, Fenroria University, Japan, 2004-2016.";
				label2.Text += "\r\n\r\nThis software product is written for students or any user who are learning Practical Neural Network, with the hope that it would be usefull for the users.";
				label2.Text += "\r\n\r\nThank you for using PriteNia, if you find any error or want more functions on PriteNia, please contact the author. Your ideas and comments are always welcomed.";
				label3.Text = "YOUR USER AGREEMENT";
				label3.Text += "\r\n\r\nIMPORTANT: READ BEFORE COPYING OR USING";
				label3.Text += "\r\n\r\nBy downloading, copying or using the software you agree to this agreement.";
				label3.Text += "\r\n\r\nIf you do not agree to this agreement, do not download, not copy or not use the software.";
				label3.Text += "\r\n\r\nThis software is provided without warranty of any kind. The author does not warrant that the software product is error-free. The entire risk that is originated from the software product are assumed by you and users.";
				label3.Text += "\r\n\r\nIf the software contains defects or makes damage, you and users, and not the author, assume the entire cost of all neccessary servicing, repar or correction.";
				label3.Text += "\r\n\r\nIn no event shall the author of the software product be liable for any damages caused by the software product.";
				label3.Text += "\r\n\r\nPLEASE NOTE THAT this software product is free if the use purpose is study. If you use this software as commerce purpose, please contact the author";
				label3.Text += "\r\n\r\nIf your presentations, reports or papers use results modeled by PriteNia, Please write 'the results were modeled by PriteNia'.";
				label3.Text += "\r\n\r\nIf you need source code or SDK Library of the PriteNia (for VisualC++, Visual C#, Linux), please contact the author (this is not free).";
			}
			
			try
			{
				// The path is built from Environment.CurrentDirectory, the process working
				// directory rather than the program folder, so the photo is found only when the
				// program runs from the folder holding that file.
				pictureBox.Image=Image.FromFile(Environment.CurrentDirectory + @"\spiceauth");
				if (strLanguage == "Vietnamese")
					lblPhotoCaption.Text = "Tác giả và con trai \r\n(Hè 2007).";
				else
					lblPhotoCaption.Text = "The author and his son\r\n(Summer 2007).";
			}
			catch
			{
				// Any failure, such as a missing file or one that is not an image, leaves the
				// picture box empty and blanks the caption, which would otherwise keep its
				// designer text.
				lblPhotoCaption.Text = "";
			}
		}

		/// <summary>
		/// btnOK also has DialogResult Cancel and is the CancelButton, so Esc triggers it too;
		/// under ShowDialog the dialog result alone closes the form, and this Close covers a form
		/// opened with Show.
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
	}
}
