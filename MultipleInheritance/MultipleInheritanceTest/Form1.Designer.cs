namespace MultipleInheritanceTest
{
	partial class Form1
	{
		private System.Windows.Forms.Button ySample2;

		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.ySample2 = new System.Windows.Forms.Button();
			this.ySample1 = new System.Windows.Forms.Button();
			this.ySample3 = new System.Windows.Forms.Button();
			this.ySample4 = new System.Windows.Forms.Button();
			this.ySample5 = new System.Windows.Forms.Button();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.yCheck = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.yCheck2 = new System.Windows.Forms.Button();
			this.yMemberMap = new System.Windows.Forms.Button();
			this.ySample6 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// ySample2
			// 
			this.ySample2.Location = new System.Drawing.Point(330, 39);
			this.ySample2.Name = "ySample2";
			this.ySample2.Size = new System.Drawing.Size(136, 26);
			this.ySample2.TabIndex = 0;
			this.ySample2.Text = "Sample2";
			this.ySample2.UseVisualStyleBackColor = true;
			this.ySample2.Click += new System.EventHandler(this.ySample2_Click);
			// 
			// ySample1
			// 
			this.ySample1.Location = new System.Drawing.Point(330, 7);
			this.ySample1.Name = "ySample1";
			this.ySample1.Size = new System.Drawing.Size(136, 26);
			this.ySample1.TabIndex = 0;
			this.ySample1.Text = "Sample1";
			this.ySample1.UseVisualStyleBackColor = true;
			this.ySample1.Click += new System.EventHandler(this.ySample1_Click);
			// 
			// ySample3
			// 
			this.ySample3.Location = new System.Drawing.Point(330, 71);
			this.ySample3.Name = "ySample3";
			this.ySample3.Size = new System.Drawing.Size(136, 26);
			this.ySample3.TabIndex = 0;
			this.ySample3.Text = "Sample3";
			this.ySample3.UseVisualStyleBackColor = true;
			this.ySample3.Click += new System.EventHandler(this.ySample3_Click);
			// 
			// ySample4
			// 
			this.ySample4.Location = new System.Drawing.Point(330, 103);
			this.ySample4.Name = "ySample4";
			this.ySample4.Size = new System.Drawing.Size(136, 26);
			this.ySample4.TabIndex = 0;
			this.ySample4.Text = "Sample4";
			this.ySample4.UseVisualStyleBackColor = true;
			this.ySample4.Click += new System.EventHandler(this.ySample4_Click);
			// 
			// ySample5
			// 
			this.ySample5.Location = new System.Drawing.Point(330, 135);
			this.ySample5.Name = "ySample5";
			this.ySample5.Size = new System.Drawing.Size(136, 26);
			this.ySample5.TabIndex = 0;
			this.ySample5.Text = "Sample5";
			this.ySample5.UseVisualStyleBackColor = true;
			this.ySample5.Click += new System.EventHandler(this.ySample5_Click);
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(12, 11);
			this.textBox1.Multiline = true;
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(312, 155);
			this.textBox1.TabIndex = 1;
			this.textBox1.Text = "ボタンを押すとサンプルが実行されます。\r\nしかしなにが起きたかはサンプルのソースを見ないと分かりません。\r\nサンプルのソースと、各メソッドの引数クラスを見れば\r\n大体使い方は分かるんじゃないかと思います。\r\n\r\nボタンを押すとソースが書き換えられます。\r\n実行を終了したあとVisual Studioに\r\n「ソースファイルが変更されました」とか言われたら\r\n全て適用を選んでください。";
			// 
			// yCheck
			// 
			this.yCheck.Location = new System.Drawing.Point(71, 170);
			this.yCheck.Name = "yCheck";
			this.yCheck.Size = new System.Drawing.Size(61, 23);
			this.yCheck.TabIndex = 0;
			this.yCheck.Text = "Check";
			this.yCheck.UseVisualStyleBackColor = true;
			this.yCheck.Click += new System.EventHandler(this.yCheck_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 175);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(53, 12);
			this.label1.TabIndex = 2;
			this.label1.Text = "デバッグ用";
			// 
			// yCheck2
			// 
			this.yCheck2.Location = new System.Drawing.Point(138, 170);
			this.yCheck2.Name = "yCheck2";
			this.yCheck2.Size = new System.Drawing.Size(63, 23);
			this.yCheck2.TabIndex = 3;
			this.yCheck2.Text = "Check2";
			this.yCheck2.UseVisualStyleBackColor = true;
			this.yCheck2.Click += new System.EventHandler(this.yCheck2_Click);
			// 
			// yMemberMap
			// 
			this.yMemberMap.Location = new System.Drawing.Point(207, 170);
			this.yMemberMap.Name = "yMemberMap";
			this.yMemberMap.Size = new System.Drawing.Size(82, 23);
			this.yMemberMap.TabIndex = 3;
			this.yMemberMap.Text = "zMemberMap";
			this.yMemberMap.UseVisualStyleBackColor = true;
			this.yMemberMap.Click += new System.EventHandler(this.yMemberMap_Click);
			// 
			// ySample6
			// 
			this.ySample6.Location = new System.Drawing.Point(330, 167);
			this.ySample6.Name = "ySample6";
			this.ySample6.Size = new System.Drawing.Size(136, 26);
			this.ySample6.TabIndex = 0;
			this.ySample6.Text = "Sample6";
			this.ySample6.UseVisualStyleBackColor = true;
			this.ySample6.Click += new System.EventHandler(this.ySample6_Click);
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(475, 213);
			this.Controls.Add(this.yMemberMap);
			this.Controls.Add(this.yCheck2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.ySample1);
			this.Controls.Add(this.yCheck);
			this.Controls.Add(this.ySample6);
			this.Controls.Add(this.ySample5);
			this.Controls.Add(this.ySample4);
			this.Controls.Add(this.ySample3);
			this.Controls.Add(this.ySample2);
			this.Name = "Form1";
			this.Text = "Form1";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
		private System.Windows.Forms.Button ySample1;
		private System.Windows.Forms.Button ySample3;
		private System.Windows.Forms.Button ySample4;
		private System.Windows.Forms.Button ySample5;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.Button yCheck;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button yCheck2;
		private System.Windows.Forms.Button yMemberMap;
		private System.Windows.Forms.Button ySample6;
	}
}
