/*
 * Sets the position, size, colours, fonts and captions of the controls that make up RecordChart,
 * and wires their events, for a fixed-pixel layout of 722 by 541. At the left, a row of six
 * captioned header cells at y=30 sits above a column of ten small buttons at x=31 and six value
 * labels at x=65. At the lower right, six rows each hold a caption panel at x=235, a zero-width
 * LightSalmon bar at x=346 with a value label 15 px above it, and a second value label at x=584 on
 * that same label line. Six more captions form a ring centred near x=455 in the upper right, and a
 * framed pair of date pickers sits at the top. The method ends by adding the top-level controls in
 * z-order, hooking Load, VisibleChanged and Paint, and resuming layout on each container.
 */
using System;
using System.Drawing;
using System.Windows.Forms;



namespace Kanjinkaname
{
    public partial class RecordChart : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Grid buttons all share btn_kiroku_Click; both date pickers share dTP_Average_Select.
        /// </summary>
        private void InitializeChartControls()
        {
            // The fourth argument makes 5.25 a size in points, and the last one is the GDI
            // character-set byte. Every button gets its own Font instance with the same arguments.
            // No FlatStyle is assigned to btn_asa10 in this method, unlike btn_asa1 to btn_asa9,
            // so it keeps whatever style it already has.
            this.btn_asa10.Font = new System.Drawing.Font("MS UI Gothic", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            // The ten buttons share x=31 and run from y=48 for btn_asa1 down to y=180 here, in
            // steps of 14 or 15 px. With a height of 16, each button overlaps its neighbour.
            // btn_asa9 covers rows 165 to 180 and btn_asa10 starts at 180, so one pixel row is
            // shared. Moving one button means checking both of its neighbours.
            this.btn_asa10.Location = new System.Drawing.Point(31, 180);
            this.btn_asa10.Name = "btn_asa10";
            this.btn_asa10.Size = new System.Drawing.Size(27, 16);
            // TabIndex only orders focus among siblings in the same container. The column runs
            // from 707 at btn_asa2 up to 715 at btn_asa10, top to bottom, while btn_asa1 has 311,
            // so Tab reaches btn_asa1 before any of the other nine.
            this.btn_asa10.TabIndex = 715;
            this.btn_asa10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_asa10.UseVisualStyleBackColor = true;
            // A new button added to this column needs the same subscription, or clicking it raises
            // nothing here. The shared handler receives the clicked button as its sender argument,
            // and that is the only thing that tells the ten apart.
            this.btn_asa10.Click += new System.EventHandler(this.btn_kiroku_Click);
            // 
            // btn_asa9
            // 
            this.btn_asa9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_asa9.Font = new System.Drawing.Font("MS UI Gothic", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            // From the bottom up, the gaps between buttons are 15, 14, 15, 15, 14, 15, 15, 14, 15,
            // which is 132 px over nine steps, or about 14.7 px each. This pitch cannot stay level
            // with the steady 15 px pitch of the lbl_hiru labels.
            this.btn_asa9.Location = new System.Drawing.Point(31, 165);
            this.btn_asa9.Name = "btn_asa9";
            this.btn_asa9.Size = new System.Drawing.Size(27, 16);
            this.btn_asa9.TabIndex = 714;
            this.btn_asa9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_asa9.UseVisualStyleBackColor = true;
            this.btn_asa9.Click += new System.EventHandler(this.btn_kiroku_Click);
            // 
            // btn_asa8
            // 
            this.btn_asa8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_asa8.Font = new System.Drawing.Font("MS UI Gothic", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            // This is one of the three places where the pitch drops to 14 px (165 to 151).
            // btn_asa8 covers rows 151 to 166, so it shares two pixel rows, 165 and 166, with
            // btn_asa9 instead of one.
            this.btn_asa8.Location = new System.Drawing.Point(31, 151);
            this.btn_asa8.Name = "btn_asa8";
            this.btn_asa8.Size = new System.Drawing.Size(27, 16);
            this.btn_asa8.TabIndex = 713;
            this.btn_asa8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_asa8.UseVisualStyleBackColor = true;
            this.btn_asa8.Click += new System.EventHandler(this.btn_kiroku_Click);
            // 
            // btn_asa7
            // 
            this.btn_asa7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_asa7.Font = new System.Drawing.Font("MS UI Gothic", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_asa7.Location = new System.Drawing.Point(31, 136);
            this.btn_asa7.Name = "btn_asa7";
            this.btn_asa7.Size = new System.Drawing.Size(27, 16);
            this.btn_asa7.TabIndex = 712;
            this.btn_asa7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_asa7.UseVisualStyleBackColor = true;
            this.btn_asa7.Click += new System.EventHandler(this.btn_kiroku_Click);
            // 
            // btn_asa6
            // 
            this.btn_asa6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_asa6.Font = new System.Drawing.Font("MS UI Gothic", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            // btn_asa6 at y=121 sits beside lbl_hiru6 at y=125. The labels start 2 px below the
            // buttons (50 against 48), and by the sixth row the offset has grown to 4 px, because
            // the labels step a fixed 15 px while the buttons sometimes step 14.
            this.btn_asa6.Location = new System.Drawing.Point(31, 121);
            this.btn_asa6.Name = "btn_asa6";
            this.btn_asa6.Size = new System.Drawing.Size(27, 16);
            this.btn_asa6.TabIndex = 711;
            this.btn_asa6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_asa6.UseVisualStyleBackColor = true;
            this.btn_asa6.Click += new System.EventHandler(this.btn_kiroku_Click);
            // 
            // btn_asa5
            // 
            this.btn_asa5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_asa5.Font = new System.Drawing.Font("MS UI Gothic", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_asa5.Location = new System.Drawing.Point(31, 107);
            this.btn_asa5.Name = "btn_asa5";
            this.btn_asa5.Size = new System.Drawing.Size(27, 16);
            this.btn_asa5.TabIndex = 710;
            this.btn_asa5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_asa5.UseVisualStyleBackColor = true;
            this.btn_asa5.Click += new System.EventHandler(this.btn_kiroku_Click);
            // 
            // btn_asa4
            // 
            this.btn_asa4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_asa4.Font = new System.Drawing.Font("MS UI Gothic", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_asa4.Location = new System.Drawing.Point(31, 92);
            this.btn_asa4.Name = "btn_asa4";
            this.btn_asa4.Size = new System.Drawing.Size(27, 16);
            this.btn_asa4.TabIndex = 709;
            this.btn_asa4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_asa4.UseVisualStyleBackColor = true;
            this.btn_asa4.Click += new System.EventHandler(this.btn_kiroku_Click);
            // 
            // btn_asa3
            // 
            this.btn_asa3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_asa3.Font = new System.Drawing.Font("MS UI Gothic", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_asa3.Location = new System.Drawing.Point(31, 77);
            this.btn_asa3.Name = "btn_asa3";
            this.btn_asa3.Size = new System.Drawing.Size(27, 16);
            this.btn_asa3.TabIndex = 708;
            this.btn_asa3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_asa3.UseVisualStyleBackColor = true;
            this.btn_asa3.Click += new System.EventHandler(this.btn_kiroku_Click);
            // 
            // btn_asa2
            // 
            this.btn_asa2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_asa2.Font = new System.Drawing.Font("MS UI Gothic", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_asa2.Location = new System.Drawing.Point(31, 63);
            this.btn_asa2.Name = "btn_asa2";
            this.btn_asa2.Size = new System.Drawing.Size(27, 16);
            this.btn_asa2.TabIndex = 707;
            this.btn_asa2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_asa2.UseVisualStyleBackColor = true;
            this.btn_asa2.Click += new System.EventHandler(this.btn_kiroku_Click);
            // 
            // btn_asa1
            // 
            this.btn_asa1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_asa1.Font = new System.Drawing.Font("MS UI Gothic", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            // btn_asa1 is the top of the column. Measured against the header cells at y=30 with
            // height 17, which cover rows 30 to 46, this leaves row 47 empty between the headers
            // and the first button.
            this.btn_asa1.Location = new System.Drawing.Point(31, 48);
            this.btn_asa1.Name = "btn_asa1";
            this.btn_asa1.Size = new System.Drawing.Size(27, 16);
            this.btn_asa1.TabIndex = 311;
            this.btn_asa1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_asa1.UseVisualStyleBackColor = true;
            this.btn_asa1.Click += new System.EventHandler(this.btn_kiroku_Click);
            // 
            // lbl_hiru6
            // 
            this.lbl_hiru6.AutoSize = true;
            this.lbl_hiru6.ForeColor = System.Drawing.Color.LightGreen;
            this.lbl_hiru6.Location = new System.Drawing.Point(65, 125);
            this.lbl_hiru6.Name = "lbl_hiru6";
            // With AutoSize on and no Text, the label measures 0 wide and 12 high, so it shows
            // nothing until Text is assigned. AutoSize keeps Location fixed, so text then grows
            // the label rightward from x=65.
            this.lbl_hiru6.Size = new System.Drawing.Size(0, 12);
            // The six lbl_hiru labels use odd TabIndex values from 429 to 439. A Label never takes
            // focus itself, so these numbers only place it in the sequence that Tab passes over.
            this.lbl_hiru6.TabIndex = 439;
            // TextAlign only moves text within the label's own bounds. With AutoSize on, those
            // bounds hug the text, so BottomLeft has almost no visible effect unless AutoSize is
            // switched off.
            this.lbl_hiru6.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lbl_hiru5
            // 
            this.lbl_hiru5.AutoSize = true;
            this.lbl_hiru5.ForeColor = System.Drawing.Color.LightGreen;
            // The label rows are y=50, 65, 80, 95, 110 and 125, a constant 15 px step. A seventh
            // label would go at y=140 to continue the pattern.
            this.lbl_hiru5.Location = new System.Drawing.Point(65, 110);
            this.lbl_hiru5.Name = "lbl_hiru5";
            this.lbl_hiru5.Size = new System.Drawing.Size(0, 12);
            this.lbl_hiru5.TabIndex = 437;
            this.lbl_hiru5.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lbl_hiru4
            // 
            this.lbl_hiru4.AutoSize = true;
            this.lbl_hiru4.ForeColor = System.Drawing.Color.LightGreen;
            this.lbl_hiru4.Location = new System.Drawing.Point(65, 95);
            this.lbl_hiru4.Name = "lbl_hiru4";
            this.lbl_hiru4.Size = new System.Drawing.Size(0, 12);
            this.lbl_hiru4.TabIndex = 435;
            this.lbl_hiru4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lbl_hiru3
            // 
            this.lbl_hiru3.AutoSize = true;
            this.lbl_hiru3.ForeColor = System.Drawing.Color.LightGreen;
            this.lbl_hiru3.Location = new System.Drawing.Point(65, 80);
            this.lbl_hiru3.Name = "lbl_hiru3";
            this.lbl_hiru3.Size = new System.Drawing.Size(0, 12);
            this.lbl_hiru3.TabIndex = 433;
            this.lbl_hiru3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lbl_hiru2
            // 
            this.lbl_hiru2.AutoSize = true;
            this.lbl_hiru2.ForeColor = System.Drawing.Color.LightGreen;
            this.lbl_hiru2.Location = new System.Drawing.Point(65, 65);
            this.lbl_hiru2.Name = "lbl_hiru2";
            this.lbl_hiru2.Size = new System.Drawing.Size(0, 12);
            this.lbl_hiru2.TabIndex = 431;
            this.lbl_hiru2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lbl_hiru1
            // 
            this.lbl_hiru1.AutoSize = true;
            this.lbl_hiru1.ForeColor = System.Drawing.Color.LightGreen;
            // x=65 puts these labels 6 px inside the second header cell, panel36, which spans x=59
            // to 85. The buttons at x=31 with width 27 cover x=31 to 57, exactly the span of the
            // first cell, panel37.
            this.lbl_hiru1.Location = new System.Drawing.Point(65, 50);
            this.lbl_hiru1.Name = "lbl_hiru1";
            this.lbl_hiru1.Size = new System.Drawing.Size(0, 12);
            this.lbl_hiru1.TabIndex = 429;
            this.lbl_hiru1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // panel31
            // 
            this.panel31.BackColor = System.Drawing.Color.DarkSeaGreen;
            // Header cells are 27 wide and spaced 28 apart. From left to right they are panel37
            // (31), panel36 (59), panel35 (87), panel34 (115), panel32 (143) and panel31 (171),
            // with a 1 px gap between cells, so the last cell ends on x=197. A new cell needs the
            // same 28 px step to keep the gaps even.
            this.panel31.Controls.Add(this.label27);
            this.panel31.Location = new System.Drawing.Point(171, 30);
            this.panel31.Name = "panel31";
            this.panel31.Size = new System.Drawing.Size(27, 17);
            this.panel31.TabIndex = 294;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            // The label repeats its panel's DarkSeaGreen so the cell reads as one block. If only
            // the panel colour changes, the label keeps the old colour behind its text.
            this.label27.BackColor = System.Drawing.Color.DarkSeaGreen;
            // Caption text is 9 pt, larger than the 5.25 pt on the buttons. The label sizes in
            // this block are what AutoSize measured for this font and text, and they change if
            // either does.
            this.label27.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label27.ForeColor = System.Drawing.Color.White;
            // Each caption is centred by hand. Here 17 px of text in a 27 px cell gives (27 − 17)
            // / 2 = 5, and x=6 sits one pixel right of that. Because AutoSize recomputes the width
            // from the text, changing a caption also means recomputing its x.
            this.label27.Location = new System.Drawing.Point(6, 2);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(17, 12);
            // All six header captions share TabIndex 247. A Label is never focused, so the
            // repeated value does not decide where Tab lands.
            this.label27.TabIndex = 247;
            this.label27.Text = "他";
            // 
            // panel32
            // 
            this.panel32.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.panel32.Controls.Add(this.label28);
            this.panel32.Location = new System.Drawing.Point(143, 30);
            this.panel32.Name = "panel32";
            this.panel32.Size = new System.Drawing.Size(27, 17);
            this.panel32.TabIndex = 293;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.label28.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label28.ForeColor = System.Drawing.Color.White;
            // Text 21 wide gives (27 − 21) / 2 = 3, so x=4 keeps the same one-pixel rightward bias
            // as label27.
            this.label28.Location = new System.Drawing.Point(4, 2);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(21, 12);
            this.label28.TabIndex = 247;
            this.label28.Text = "お2";
            // 
            // panel34
            // 
            this.panel34.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.panel34.Controls.Add(this.label29);
            this.panel34.Location = new System.Drawing.Point(115, 30);
            this.panel34.Name = "panel34";
            this.panel34.Size = new System.Drawing.Size(27, 17);
            this.panel34.TabIndex = 292;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.label29.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label29.ForeColor = System.Drawing.Color.White;
            // Text 23 wide gives (27 − 23) / 2 = 2, and x=3 again sits one pixel right of centre.
            this.label29.Location = new System.Drawing.Point(3, 2);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(23, 12);
            this.label29.TabIndex = 247;
            this.label29.Text = "お１";
            // 
            // panel35
            // 
            this.panel35.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.panel35.Controls.Add(this.label30);
            this.panel35.Location = new System.Drawing.Point(87, 30);
            this.panel35.Name = "panel35";
            this.panel35.Size = new System.Drawing.Size(27, 17);
            this.panel35.TabIndex = 291;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.label30.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label30.ForeColor = System.Drawing.Color.White;
            this.label30.Location = new System.Drawing.Point(6, 2);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(17, 12);
            this.label30.TabIndex = 247;
            this.label30.Text = "夕";
            // 
            // panel36
            // 
            this.panel36.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.panel36.Controls.Add(this.label31);
            this.panel36.Location = new System.Drawing.Point(59, 30);
            this.panel36.Name = "panel36";
            this.panel36.Size = new System.Drawing.Size(27, 17);
            this.panel36.TabIndex = 290;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.label31.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label31.ForeColor = System.Drawing.Color.White;
            this.label31.Location = new System.Drawing.Point(6, 2);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(17, 12);
            this.label31.TabIndex = 247;
            this.label31.Text = "昼";
            // 
            // panel37
            // 
            this.panel37.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.panel37.Controls.Add(this.label32);
            this.panel37.Location = new System.Drawing.Point(31, 30);
            this.panel37.Name = "panel37";
            this.panel37.Size = new System.Drawing.Size(27, 17);
            this.panel37.TabIndex = 289;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.label32.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label32.ForeColor = System.Drawing.Color.White;
            this.label32.Location = new System.Drawing.Point(6, 2);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(17, 12);
            this.label32.TabIndex = 247;
            this.label32.Text = "朝";
            // 
            // panel18
            // 
            this.panel18.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.panel18.Controls.Add(this.panel30);
            // panel18 is a 205 × 517 block from (6, 12). Its bottom edge at 12 + 517 = 529 lines
            // up with the bottom of the lowest bar (510 + 19) and of panel11. Its right edge at
            // 211 leaves a 4 px gap before panel12 at x=215.
            this.panel18.Location = new System.Drawing.Point(6, 12);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(205, 517);
            this.panel18.TabIndex = 307;
            // 
            // lbl_chartVal4
            // 
            this.lbl_chartVal4.AutoSize = true;
            this.lbl_chartVal4.ForeColor = System.Drawing.Color.Gray;
            this.lbl_chartVal4.Location = new System.Drawing.Point(346, 422);
            this.lbl_chartVal4.Name = "lbl_chartVal4";
            this.lbl_chartVal4.Size = new System.Drawing.Size(11, 12);
            this.lbl_chartVal4.TabIndex = 353;
            // Each value label starts with the text "0", which AutoSize measures as 11 × 12. A
            // longer value widens the label to the right of x=346 without moving its left edge.
            this.lbl_chartVal4.Text = "0";
            // 
            // lbl_chartVal3
            // 
            this.lbl_chartVal3.AutoSize = true;
            this.lbl_chartVal3.ForeColor = System.Drawing.Color.Gray;
            this.lbl_chartVal3.Location = new System.Drawing.Point(346, 385);
            this.lbl_chartVal3.Name = "lbl_chartVal3";
            this.lbl_chartVal3.Size = new System.Drawing.Size(11, 12);
            this.lbl_chartVal3.TabIndex = 352;
            this.lbl_chartVal3.Text = "0";
            // 
            // lbl_chartVal2
            // 
            this.lbl_chartVal2.AutoSize = true;
            this.lbl_chartVal2.ForeColor = System.Drawing.Color.Gray;
            this.lbl_chartVal2.Location = new System.Drawing.Point(346, 348);
            this.lbl_chartVal2.Name = "lbl_chartVal2";
            this.lbl_chartVal2.Size = new System.Drawing.Size(11, 12);
            this.lbl_chartVal2.TabIndex = 351;
            this.lbl_chartVal2.Text = "0";
            // 
            // lbl_chartVal1
            // 
            this.lbl_chartVal1.AutoSize = true;
            this.lbl_chartVal1.ForeColor = System.Drawing.Color.Gray;
            // The six bar rows share x=346 and mostly use a 37 px pitch. Value labels sit at
            // y=311, 348, 385, 422, 458 and 495, and bars 15 px lower at 326, 363, 400, 437, 473
            // and 510. A 12 px label at 311 covers rows 311 to 322, leaving three empty rows above
            // its 19 px bar.
            this.lbl_chartVal1.Location = new System.Drawing.Point(346, 311);
            this.lbl_chartVal1.Name = "lbl_chartVal1";
            this.lbl_chartVal1.Size = new System.Drawing.Size(11, 12);
            this.lbl_chartVal1.TabIndex = 350;
            this.lbl_chartVal1.Text = "0";
            // 
            // pnl_nutrientVal4
            // 
            this.pnl_nutrientVal4.BackColor = System.Drawing.Color.LightSalmon;
            // A bar's right edge is 346 + Width. The control ends at x=722, so any Width above 376
            // is cut off by the control's bounds.
            this.pnl_nutrientVal4.Location = new System.Drawing.Point(346, 437);
            this.pnl_nutrientVal4.Name = "pnl_nutrientVal4";
            this.pnl_nutrientVal4.Size = new System.Drawing.Size(0, 19);
            this.pnl_nutrientVal4.TabIndex = 344;
            // 
            // pnl_nutrientVal3
            // 
            this.pnl_nutrientVal3.BackColor = System.Drawing.Color.LightSalmon;
            this.pnl_nutrientVal3.Location = new System.Drawing.Point(346, 400);
            this.pnl_nutrientVal3.Name = "pnl_nutrientVal3";
            this.pnl_nutrientVal3.Size = new System.Drawing.Size(0, 19);
            this.pnl_nutrientVal3.TabIndex = 343;
            // 
            // pnl_nutrientVal2
            // 
            this.pnl_nutrientVal2.BackColor = System.Drawing.Color.LightSalmon;
            this.pnl_nutrientVal2.Location = new System.Drawing.Point(346, 363);
            this.pnl_nutrientVal2.Name = "pnl_nutrientVal2";
            this.pnl_nutrientVal2.Size = new System.Drawing.Size(0, 19);
            this.pnl_nutrientVal2.TabIndex = 342;
            // 
            // pnl_nutrientVal1
            // 
            this.pnl_nutrientVal1.BackColor = System.Drawing.Color.LightSalmon;
            // A zero Width means the bar panel draws nothing at first. Its height of 19 matches
            // the caption panels at x=235 on the same line, and because Location stays at x=346, a
            // larger Width only extends the bar to the right.
            this.pnl_nutrientVal1.Location = new System.Drawing.Point(346, 326);
            this.pnl_nutrientVal1.Name = "pnl_nutrientVal1";
            this.pnl_nutrientVal1.Size = new System.Drawing.Size(0, 19);
            this.pnl_nutrientVal1.TabIndex = 341;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.SystemColors.Control;
            this.label1.ForeColor = System.Drawing.Color.Gray;
            // label1 heads the x=584 column, and label15 at (344, 287) heads the x=346 column.
            // Both sit at y=287, 24 px above the first value row at 311. Their
            // SystemColors.Control background matches the BackColor the control gives itself
            // further down.
            this.label1.Location = new System.Drawing.Point(545, 287);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 12);
            this.label1.TabIndex = 349;
            this.label1.Text = "基準及び指示量";
            // 
            // lbl_kijyunVal4
            // 
            this.lbl_kijyunVal4.AutoSize = true;
            this.lbl_kijyunVal4.ForeColor = System.Drawing.Color.Gray;
            // Each lbl_kijyunVal label shares its y with the lbl_chartVal label of the same
            // number, so value n of the x=346 column and value n of the x=584 column read across
            // one line. Because these lines are 15 px above each bar, a bar long enough to pass
            // x=584 runs between these labels, not under them.
            this.lbl_kijyunVal4.Location = new System.Drawing.Point(584, 422);
            this.lbl_kijyunVal4.Name = "lbl_kijyunVal4";
            this.lbl_kijyunVal4.Size = new System.Drawing.Size(11, 12);
            this.lbl_kijyunVal4.TabIndex = 356;
            this.lbl_kijyunVal4.Text = "0";
            // 
            // lbl_kijyunVal3
            // 
            this.lbl_kijyunVal3.AutoSize = true;
            this.lbl_kijyunVal3.ForeColor = System.Drawing.Color.Gray;
            this.lbl_kijyunVal3.Location = new System.Drawing.Point(584, 385);
            this.lbl_kijyunVal3.Name = "lbl_kijyunVal3";
            this.lbl_kijyunVal3.Size = new System.Drawing.Size(11, 12);
            this.lbl_kijyunVal3.TabIndex = 355;
            this.lbl_kijyunVal3.Text = "0";
            // 
            // lbl_kijyunVal2
            // 
            this.lbl_kijyunVal2.AutoSize = true;
            this.lbl_kijyunVal2.ForeColor = System.Drawing.Color.Gray;
            this.lbl_kijyunVal2.Location = new System.Drawing.Point(584, 348);
            this.lbl_kijyunVal2.Name = "lbl_kijyunVal2";
            this.lbl_kijyunVal2.Size = new System.Drawing.Size(11, 12);
            this.lbl_kijyunVal2.TabIndex = 354;
            this.lbl_kijyunVal2.Text = "0";
            // 
            // lbl_kijyunVal1
            // 
            this.lbl_kijyunVal1.AutoSize = true;
            this.lbl_kijyunVal1.ForeColor = System.Drawing.Color.Gray;
            this.lbl_kijyunVal1.Location = new System.Drawing.Point(584, 311);
            this.lbl_kijyunVal1.Name = "lbl_kijyunVal1";
            this.lbl_kijyunVal1.Size = new System.Drawing.Size(11, 12);
            this.lbl_kijyunVal1.TabIndex = 353;
            this.lbl_kijyunVal1.Text = "0";
            // 
            // lbl_chartVal6
            // 
            this.lbl_chartVal6.AutoSize = true;
            this.lbl_chartVal6.ForeColor = System.Drawing.Color.Gray;
            this.lbl_chartVal6.Location = new System.Drawing.Point(346, 495);
            this.lbl_chartVal6.Name = "lbl_chartVal6";
            // Row 5 breaks the 37 px pitch. The step from 422 to 458 is 36, and the bar below
            // moves from 437 to 473 likewise, so rows 5 and 6 sit one pixel higher than a strict
            // 37 px grid would place them.
            this.lbl_chartVal6.Size = new System.Drawing.Size(11, 12);
            this.lbl_chartVal6.TabIndex = 364;
            this.lbl_chartVal6.Text = "0";
            // 
            // lbl_chartVal5
            // 
            this.lbl_chartVal5.AutoSize = true;
            this.lbl_chartVal5.ForeColor = System.Drawing.Color.Gray;
            this.lbl_chartVal5.Location = new System.Drawing.Point(346, 458);
            this.lbl_chartVal5.Name = "lbl_chartVal5";
            this.lbl_chartVal5.Size = new System.Drawing.Size(11, 12);
            this.lbl_chartVal5.TabIndex = 363;
            this.lbl_chartVal5.Text = "0";
            // 
            // pnl_nutrientVal6
            // 
            this.pnl_nutrientVal6.BackColor = System.Drawing.Color.LightSalmon;
            // pnl_nutrientVal6 at y=510 with height 19 ends on row 528. That is the lowest drawn
            // row in a control 541 high, leaving 12 rows free at the bottom.
            this.pnl_nutrientVal6.Location = new System.Drawing.Point(346, 510);
            this.pnl_nutrientVal6.Name = "pnl_nutrientVal6";
            this.pnl_nutrientVal6.Size = new System.Drawing.Size(0, 19);
            this.pnl_nutrientVal6.TabIndex = 362;
            // 
            // pnl_nutrientVal5
            // 
            this.pnl_nutrientVal5.BackColor = System.Drawing.Color.LightSalmon;
            this.pnl_nutrientVal5.Location = new System.Drawing.Point(346, 473);
            this.pnl_nutrientVal5.Name = "pnl_nutrientVal5";
            this.pnl_nutrientVal5.Size = new System.Drawing.Size(0, 19);
            this.pnl_nutrientVal5.TabIndex = 361;
            // 
            // lbl_kijyunVal5
            // 
            this.lbl_kijyunVal5.AutoSize = true;
            this.lbl_kijyunVal5.ForeColor = System.Drawing.Color.Gray;
            this.lbl_kijyunVal5.Location = new System.Drawing.Point(584, 458);
            this.lbl_kijyunVal5.Name = "lbl_kijyunVal5";
            this.lbl_kijyunVal5.Size = new System.Drawing.Size(11, 12);
            this.lbl_kijyunVal5.TabIndex = 365;
            this.lbl_kijyunVal5.Text = "0";
            // 
            // lbl_kijyunVal6
            // 
            this.lbl_kijyunVal6.AutoSize = true;
            this.lbl_kijyunVal6.ForeColor = System.Drawing.Color.Gray;
            this.lbl_kijyunVal6.Location = new System.Drawing.Point(584, 495);
            this.lbl_kijyunVal6.Name = "lbl_kijyunVal6";
            this.lbl_kijyunVal6.Size = new System.Drawing.Size(11, 12);
            this.lbl_kijyunVal6.TabIndex = 366;
            this.lbl_kijyunVal6.Text = "0";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.panel6.Controls.Add(this.label7);
            // Six caption panels outside the bar area are placed around x=455. panel5 and panel15
            // are both at x=405 (centre 455) at y=7 and y=270. panel4 and panel3 are at x=246
            // (centre 296), and panel6 and panel2 are at x=565 (centre 615), at y=79 and y=197.
            // That puts the side pairs 159 and 160 px from the middle. Moving one panel breaks
            // this arrangement unless its partner moves too.
            this.panel6.Location = new System.Drawing.Point(565, 79);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(100, 19);
            this.panel6.TabIndex = 1165;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.White;
            // Text 64 wide in a 100 px panel gives (100 − 64) / 2 = 18, so x=19 sits one pixel
            // right of centre. label3 (21 wide at 40), label4 (40 wide at 30) and label2 (54 wide
            // at 24) are centred by hand the same way, to within a pixel.
            this.label7.Location = new System.Drawing.Point(19, 4);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(64, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "動たんぱく質";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.panel5.Controls.Add(this.label2);
            this.panel5.Location = new System.Drawing.Point(405, 7);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(100, 19);
            this.panel5.TabIndex = 1164;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(24, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "エネルギー";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.panel4.Controls.Add(this.label3);
            this.panel4.Location = new System.Drawing.Point(246, 79);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(100, 19);
            this.panel4.TabIndex = 1163;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(40, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(21, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "リン";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.panel3.Controls.Add(this.label4);
            this.panel3.Location = new System.Drawing.Point(246, 197);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(100, 19);
            this.panel3.TabIndex = 1162;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(30, 4);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "カリウム";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.panel2.Controls.Add(this.label8);
            this.panel2.Location = new System.Drawing.Point(565, 197);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(100, 19);
            this.panel2.TabIndex = 1161;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(19, 4);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(64, 12);
            this.label8.TabIndex = 0;
            this.label8.Text = "植たんぱく質";
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.panel15.Controls.Add(this.txt_ProteinDisc);
            this.panel15.Location = new System.Drawing.Point(405, 270);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(100, 19);
            this.panel15.TabIndex = 1160;
            // 
            // txt_ProteinDisc
            // 
            this.txt_ProteinDisc.AutoSize = true;
            this.txt_ProteinDisc.ForeColor = System.Drawing.Color.White;
            this.txt_ProteinDisc.Location = new System.Drawing.Point(17, 4);
            // Whatever its field name suggests, the Text assigned here is the same caption label12
            // shows in panel9, not the caption of label7 or label8. It is 65 wide at x=17, while
            // label12 with the same width sits at x=18.
            this.txt_ProteinDisc.Name = "txt_ProteinDisc";
            this.txt_ProteinDisc.Size = new System.Drawing.Size(65, 12);
            this.txt_ProteinDisc.TabIndex = 0;
            this.txt_ProteinDisc.Text = "食塩相当量";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.panel1.Controls.Add(this.label9);
            // panel1 and panel7 to panel11 form the caption column for the bar rows. Each is 100
            // wide at x=235, covering x=235 to 334 and leaving 11 px before the bars at 346. Each
            // shares its y with one bar: panel1 with pnl_nutrientVal1 at 326, panel7 with bar 2 at
            // 363, panel8 with bar 3, panel9 with bar 4, panel10 with bar 5 and panel11 with bar 6
            // at 510.
            this.panel1.Location = new System.Drawing.Point(235, 326);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(100, 19);
            this.panel1.TabIndex = 1166;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(24, 4);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(54, 12);
            this.label9.TabIndex = 0;
            this.label9.Text = "エネルギー";
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.panel7.Controls.Add(this.label10);
            this.panel7.Location = new System.Drawing.Point(235, 363);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(100, 19);
            this.panel7.TabIndex = 1167;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(19, 4);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(64, 12);
            this.label10.TabIndex = 0;
            this.label10.Text = "動たんぱく質";
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.panel8.Controls.Add(this.label11);
            this.panel8.Location = new System.Drawing.Point(235, 400);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(100, 19);
            this.panel8.TabIndex = 1168;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(19, 4);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(64, 12);
            this.label11.TabIndex = 0;
            this.label11.Text = "植たんぱく質";
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.panel9.Controls.Add(this.label12);
            this.panel9.Location = new System.Drawing.Point(235, 437);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(100, 19);
            this.panel9.TabIndex = 1169;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Location = new System.Drawing.Point(18, 4);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 0;
            this.label12.Text = "食塩相当量";
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.panel10.Controls.Add(this.label13);
            this.panel10.Location = new System.Drawing.Point(235, 473);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(100, 19);
            this.panel10.TabIndex = 1170;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.White;
            this.label13.Location = new System.Drawing.Point(30, 4);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(40, 12);
            this.label13.TabIndex = 0;
            this.label13.Text = "カリウム";
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.panel11.Controls.Add(this.label14);
            this.panel11.Location = new System.Drawing.Point(235, 510);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(100, 19);
            this.panel11.TabIndex = 1171;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Location = new System.Drawing.Point(40, 4);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(21, 12);
            this.label14.TabIndex = 0;
            this.label14.Text = "リン";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.SystemColors.Control;
            this.label15.ForeColor = System.Drawing.Color.Gray;
            this.label15.Location = new System.Drawing.Point(344, 287);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(29, 12);
            this.label15.TabIndex = 1172;
            this.label15.Text = "実績";
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.panel12.Controls.Add(this.panel13);
            // panel12 at (215, 12) is a 184 × 55 DarkSeaGreen frame, and panel13 inside it at (3,
            // 3) is 178 × 49. Since 3 + 178 + 3 = 184 and 3 + 49 + 3 = 55, the border is an even 3
            // px on every side. Resizing one panel without the other makes the border uneven.
            this.panel12.Location = new System.Drawing.Point(215, 12);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(184, 55);
            this.panel12.TabIndex = 1173;
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.SystemColors.Control;
            // panel14 at (3, 3) is 34 wide and ends at x=36. The pickers start at x=43 and are 126
            // wide, so they end at x=168 inside the 178 px panel, leaving a 10 px margin on the
            // right.
            this.panel13.Controls.Add(this.dTP_Last);
            this.panel13.Controls.Add(this.dTP_First);
            this.panel13.Controls.Add(this.panel14);
            this.panel13.Location = new System.Drawing.Point(3, 3);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(178, 49);
            this.panel13.TabIndex = 0;
            // 
            // dTP_Last
            // 
            this.dTP_Last.Location = new System.Drawing.Point(43, 27);
            this.dTP_Last.Name = "dTP_Last";
            this.dTP_Last.Size = new System.Drawing.Size(126, 19);
            this.dTP_Last.TabIndex = 1176;
            // ValueChanged is raised when the user picks a date and also when code assigns a
            // different Value. Setting both pickers in code therefore raises the shared handler
            // once for each picker whose value actually changes, and the handler can tell them
            // apart only through sender.
            this.dTP_Last.ValueChanged += new System.EventHandler(this.dTP_Average_Select);
            // 
            // dTP_First
            // 
            this.dTP_First.Location = new System.Drawing.Point(43, 4);
            this.dTP_First.Name = "dTP_First";
            this.dTP_First.Size = new System.Drawing.Size(126, 19);
            this.dTP_First.TabIndex = 1175;
            this.dTP_First.ValueChanged += new System.EventHandler(this.dTP_Average_Select);
            // 
            // panel14
            // 
            this.panel14.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.panel14.Controls.Add(this.label16);
            this.panel14.Location = new System.Drawing.Point(3, 3);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(34, 20);
            this.panel14.TabIndex = 8;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.DarkSeaGreen;
            // label16 uses 9.75 pt, the same size as lbl_Stat. Its AutoSize height of 13 at y=4
            // ends on row 16, inside panel14's 20 px height.
            this.label16.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label16.ForeColor = System.Drawing.Color.White;
            this.label16.Location = new System.Drawing.Point(1, 4);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(33, 13);
            this.label16.TabIndex = 2;
            this.label16.Text = "平均";
            // 
            // lbl_Stat
            // 
            this.lbl_Stat.AutoSize = true;
            // lbl_Stat has no Text, so its AutoSize width is 0 and its SeaGreen background stays
            // invisible until text is set. It grows rightward from x=517, which leaves 722 − 517 =
            // 205 px before the control's right edge.
            this.lbl_Stat.BackColor = System.Drawing.Color.SeaGreen;
            this.lbl_Stat.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Stat.ForeColor = System.Drawing.Color.White;
            this.lbl_Stat.Location = new System.Drawing.Point(517, 24);
            this.lbl_Stat.Name = "lbl_Stat";
            this.lbl_Stat.Size = new System.Drawing.Size(0, 13);
            this.lbl_Stat.TabIndex = 1174;
            // 
            // RecordChart
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            // Controls added earlier sit higher in the z-order, so lbl_Stat, added first, is drawn
            // on top. Where controls overlap, this order decides which one is visible.
            this.Controls.Add(this.lbl_Stat);
            this.Controls.Add(this.panel12);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.panel11);
            this.Controls.Add(this.panel10);
            this.Controls.Add(this.panel9);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel15);
            this.Controls.Add(this.lbl_kijyunVal6);
            this.Controls.Add(this.lbl_kijyunVal5);
            this.Controls.Add(this.lbl_chartVal6);
            this.Controls.Add(this.lbl_chartVal5);
            this.Controls.Add(this.pnl_nutrientVal6);
            this.Controls.Add(this.pnl_nutrientVal5);
            this.Controls.Add(this.lbl_chartVal4);
            this.Controls.Add(this.lbl_kijyunVal4);
            this.Controls.Add(this.lbl_chartVal3);
            this.Controls.Add(this.lbl_kijyunVal3);
            this.Controls.Add(this.lbl_chartVal2);
            this.Controls.Add(this.lbl_kijyunVal2);
            this.Controls.Add(this.lbl_chartVal1);
            this.Controls.Add(this.pnl_nutrientVal4);
            this.Controls.Add(this.lbl_kijyunVal1);
            this.Controls.Add(this.pnl_nutrientVal3);
            this.Controls.Add(this.pnl_nutrientVal2);
            this.Controls.Add(this.pnl_nutrientVal1);
            this.Controls.Add(this.label1);
            // panel18 is added last, so it sits at the back of the z-order, behind every other
            // top-level control.
            this.Controls.Add(this.panel18);
            this.Name = "RecordChart";
            // The rightmost fixed edge is panel6 and panel2 at 565 + 100 = 665, leaving 57 px up
            // to 722. Only the AutoSize labels and the bars grow at run time, and they grow into
            // that space.
            this.Size = new System.Drawing.Size(722, 541);
            // Load is raised once, before the control is first shown. VisibleChanged can be raised
            // each time visibility changes, and Paint on every repaint, so the three handlers
            // hooked here run at very different rates.
            this.Load += new System.EventHandler(this.RecordChart_Load);
            this.VisibleChanged += new System.EventHandler(this.RecordChart_VisibleChanged);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.RecordChart_Paint);
            // ResumeLayout(false) lifts a container's layout suspension without running layout at
            // once, and the PerformLayout that follows runs one pass. Every container here whose
            // child is an AutoSize label gets that pass, while panel18, panel12 and panel13 are
            // only resumed.
            this.panel30.ResumeLayout(false);
            this.panel30.PerformLayout();
            this.panel31.ResumeLayout(false);
            this.panel31.PerformLayout();
            this.panel32.ResumeLayout(false);
            this.panel32.PerformLayout();
            this.panel34.ResumeLayout(false);
            this.panel34.PerformLayout();
            this.panel35.ResumeLayout(false);
            this.panel35.PerformLayout();
            this.panel36.ResumeLayout(false);
            this.panel36.PerformLayout();
            this.panel37.ResumeLayout(false);
            this.panel37.PerformLayout();
            this.panel18.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            // The control itself is resumed after all of its children, so its own layout pass runs
            // once, with every child already in place.
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
