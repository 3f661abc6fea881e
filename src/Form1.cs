/*
 * Builds a DNA sequence logo from aligned sequences or from a table of per-position letter
 * heights, shows it as a bitmap and also writes it as a PostScript file. Input comes either from a
 * chosen file (openfile_Click, then read_file) or from text typed into TextBox8, which read_text
 * copies to a temp file and parses with readSeq or readTable. CREATE_Click fills empty settings,
 * runs cal, cal_freq or compensated to turn seqArray into dataArray, then calls draw and drawPS,
 * which both read dataArray and seqlen. drawPS must follow draw because it reuses the yMax that
 * draw sets, and Button4_Click only copies the files these two write into dir.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace DNA_logo
{
    [DesignerGenerated]
    public class Form1 : Form
    {
        /// <summary>
        /// Number of sequences in seqArray. The calculation loops run over this many entries, and
        /// cal chooses its subtracted term by it.
        /// </summary>
        private int line;
        /// <summary>
        /// Last line read from a file; every reader reuses it as a scratch buffer.
        /// </summary>
        private string seq;
        /// <summary>
        /// One string per sequence, filled by read_file or readSeq. Positions are read with
        /// Strings.Mid, so column numbers are 1-based.
        /// </summary>
        private string[] seqArray;
        /// <summary>
        /// Fields of the current table line in readTable, after splitting on tabs.
        /// </summary>
        private string[] tmp;
        /// <summary>
        /// One row per drawn column with five values: heights for A, T, G and C in that order, then
        /// the column total that sets where the letter stack starts. The calculation methods or
        /// readTable fill it.
        /// </summary>
        private float[,] dataArray;
        /// <summary>
        /// Scratch rows 0 to 3 pair a letter height (column 0) with a letter code (1 A, 2 T, 3 G, 4
        /// C), so sorting keeps each height with its letter. Row 4 holds the column total and is
        /// never sorted.
        /// </summary>
        private float[,] baseArray;
        /// <summary>
        /// Sequence position where counting starts, from TextBox1. Only the calculation methods use
        /// it.
        /// </summary>
        private short startbase;
        /// <summary>
        /// Axis range from TextBox2 and TextBox3. It sets how many columns are computed and which
        /// numbers the x axis shows.
        /// </summary>
        private short xMin;
        private short xMax;
        /// <summary>
        /// Number of columns drawn: xMax - xMin + 1 after a calculation, or the row count after
        /// readTable. draw and drawPS divide their width by it.
        /// </summary>
        private short seqlen;
        /// <summary>
        /// Value at the top of the y axis. draw sets it from TextBox4 and drawPS reuses it.
        /// </summary>
        private float yMax;
        /// <summary>
        /// Size of the plot area in pixels, without the margins that draw adds around it.
        /// </summary>
        private int picWidth;
        private int picHeight;
        /// <summary>
        /// Per-column counts of the letters a, c, g and t. Each calculation method resets them at
        /// the start of every column.
        /// </summary>
        private int a;
        private int c;
        private int g;
        private int t;
        /// <summary>
        /// Current character being counted, lower-cased before the switch.
        /// </summary>
        private char b;
        /// <summary>
        /// Per-column proportions of the four letters, taken from the counts, or from the weighted
        /// counts in compensated.
        /// </summary>
        private double pa;
        private double pc;
        private double pg;
        private double pt;
        /// <summary>
        /// Base-2 logs of the proportions. They are set to 0 when the count is 0, so p times log
        /// adds nothing instead of taking the log of zero.
        /// </summary>
        private double loga;
        private double logt;
        private double logc;
        private double logg;
        /// <summary>
        /// Column height in bits: 2 plus the sum of p times log2 p over the four letters, less a
        /// subtracted term in cal. Each letter's height is its proportion times this value.
        /// </summary>
        private double cons;
        /// <summary>
        /// Letter code of the current stack entry, held as text and compared as a number in draw
        /// and drawPS.
        /// </summary>
        private string picName;
        /// <summary>
        /// Swap scratch for the sorts in draw and drawPS. A height passes through this text field;
        /// tempB carries the letter code.
        /// </summary>
        private string tempCons;
        /// <summary>
        /// Running y position of the next letter in a stack. baseWidth and baseHeight are one
        /// letter's box, in pixels in draw and in points in drawPS.
        /// </summary>
        private float yBase;
        private float baseWidth;
        private float baseHeight;
        /// <summary>
        /// Length of the current sequence and of the longest one seen. individualenM becomes the
        /// default xMax in CREATE_Click.
        /// </summary>
        private short individualen;
        private short individualenM;
        /// <summary>
        /// Counts FASTA headers during the second read pass. Record k is stored at index k - 1 when
        /// the next header or the end of input is reached.
        /// </summary>
        private int fasSeqNum;
        /// <summary>
        /// Joins the sequence lines of the current FASTA record until its next header, then is
        /// emptied.
        /// </summary>
        private string seqConc;
        private byte tempB;
        /// <summary>
        /// Set by the radio button handlers so that CREATE_Click chooses between cal and cal_freq.
        /// </summary>
        private bool bits;
        private bool freq;
        private bool compen;
        /// <summary>
        /// GC percentage from TextBox7, used to weight the counts in compensated.
        /// </summary>
        private float GCcontent;
        /// <summary>
        /// Weighted counts in compensated: A and T counts divided by 100 minus GCcontent, G and C
        /// counts divided by GCcontent.
        /// </summary>
        private float ca;
        private float ct;
        private float cg;
        private float cc;
        /// <summary>
        /// Open dialog kept for the life of the form; read_file reads whatever its FileName holds.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog seqfile;
        /// <summary>
        /// True when the input is sequences and false when it is a table. CREATE_Click skips the
        /// calculation for tables because readTable already filled dataArray.
        /// </summary>
        private bool seqInput;
        /// <summary>
        /// Folder captured at construction. logotemp.txt, myDNAlogo.jpg and myDNAlogo.ps are
        /// written to and read from here.
        /// </summary>
        private string dir;
        /// <summary>
        /// Value subtracted in cal when there are 26 or more sequences, computed from the sequence
        /// count.
        /// </summary>
        private float en26;
        /// <summary>
        /// Values subtracted in cal for 1 to 25 sequences: en[n - 1] is used for n sequences.
        /// Form1_Load fills them and the last slot stays unused.
        /// </summary>
        private float[] en;
        private IContainer components;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("PictureBox1")]
        private PictureBox _PictureBox1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Button2")]
        private Button _Button2;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("TextBox1")]
        private TextBox _TextBox1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("TextBox2")]
        private TextBox _TextBox2;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("TextBox3")]
        private TextBox _TextBox3;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("TextBox4")]
        private TextBox _TextBox4;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("TextBox5")]
        private TextBox _TextBox5;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("TextBox6")]
        private TextBox _TextBox6;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("RadioButton1")]
        private RadioButton _RadioButton1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("RadioButton2")]
        private RadioButton _RadioButton2;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Button1")]
        private Button _Button1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Label1")]
        private Label _Label1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Label2")]
        private Label _Label2;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Label3")]
        private Label _Label3;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Label5")]
        private Label _Label5;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Label6")]
        private Label _Label6;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("TextBox7")]
        private TextBox _TextBox7;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("CheckBox1")]
        private CheckBox _CheckBox1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Label7")]
        private Label _Label7;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Button3")]
        private Button _Button3;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("TextBox8")]
        private TextBox _TextBox8;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Button4")]
        private Button _Button4;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Label8")]
        private Label _Label8;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Label9")]
        private Label _Label9;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Label4")]
        private Label _Label4;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Label10")]
        private Label _Label10;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Label11")]
        private Label _Label11;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("TextBox9")]
        private TextBox _TextBox9;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("TextBox10")]
        private TextBox _TextBox10;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("TextBox11")]
        private TextBox _TextBox11;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("TextBox12")]
        private TextBox _TextBox12;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Label12")]
        private Label _Label12;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("ComboBox2")]
        private ComboBox _ComboBox2;

        /// <summary>
        /// Fields the handlers use are set before InitializeComponent. Assigning controls there
        /// attaches their handlers, and setting RadioButton1.Checked raises
        /// RadioButton1_CheckedChanged while the form is still being built.
        /// </summary>
        public Form1()
        {
            this.Load += new System.EventHandler(this.Form1_Load);
            this.baseArray = new float[5, 2];
            this.individualen = 0;
            this.individualenM = 0;
            this.seqConc = "";
            this.seqfile = new System.Windows.Forms.OpenFileDialog();
            this.seqInput = true;
            this.dir = System.Environment.CurrentDirectory;
            this.en = new float[26];
            this.InitializeComponent();
        }

        /// <summary>
        /// Opens the file dialog, then reads the chosen file into seqArray. Only FileName, the
        /// first selected file, is read even though several may be picked. Clearing TextBox8 first
        /// raises textbox8_TextChanged, which does nothing on empty text, so typed input is dropped
        /// and the file data takes its place.
        /// </summary>
        private void openfile_Click(object sender, EventArgs e)
        {
            this.TextBox1.Enabled = true;
            this.TextBox2.Enabled = true;
            this.TextBox3.Enabled = true;
            this.TextBox4.Enabled = true;
            this.TextBox5.Enabled = true;
            this.TextBox6.Enabled = true;
            this.seqfile.DefaultExt = "txt";
            this.seqfile.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
            this.seqfile.FilterIndex = 1;
            this.seqfile.Title = "Open file";
            this.seqfile.Multiselect = true;
            this.seqfile.ReadOnlyChecked = false;
            this.seqfile.ShowReadOnly = true;
            this.seqfile.ShowDialog();
            this.TextBox8.Text = "";
            this.Button2.Enabled = true;
            this.read_file();
        }

        /// <summary>
        /// Copies the typed text to logotemp.txt in dir, then picks a parser from its first
        /// character. a, t, g or c in either case, or '&gt;', means sequences (readSeq); anything
        /// else means a tab-separated table (readTable). It runs on every non-empty change of
        /// TextBox8, so each keystroke rewrites and rereads the file and resets seqArray or
        /// dataArray. FileSystem.Print adds no line break of its own.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoOptimization | MethodImplOptions.NoInlining)]
        public void read_text()
        {
            FileSystem.FileOpen(1, this.dir + @"\logotemp.txt", OpenMode.Output, OpenAccess.Default, OpenShare.Default, -1);
            FileSystem.Print(1, new object[] { this.TextBox8.Text });
            FileSystem.FileClose(new int[] { 1 });

            // Mid(text, 1, 1) takes the first character. The comparisons are case-sensitive, so
            // both cases are listed, and a leading space or digit sends the text to readTable.
            if ((Operators.CompareString(Strings.Mid(this.TextBox8.Text, 1, 1), "a", false) == 0) | 
                (Operators.CompareString(Strings.Mid(this.TextBox8.Text, 1, 1), "t", false) == 0) | 
                (Operators.CompareString(Strings.Mid(this.TextBox8.Text, 1, 1), "g", false) == 0) | 
                (Operators.CompareString(Strings.Mid(this.TextBox8.Text, 1, 1), "c", false) == 0) | 
                (Operators.CompareString(Strings.Mid(this.TextBox8.Text, 1, 1), "A", false) == 0) | 
                (Operators.CompareString(Strings.Mid(this.TextBox8.Text, 1, 1), "T", false) == 0) | 
                (Operators.CompareString(Strings.Mid(this.TextBox8.Text, 1, 1), "G", false) == 0) | 
                (Operators.CompareString(Strings.Mid(this.TextBox8.Text, 1, 1), "C", false) == 0) | 
                (Operators.CompareString(Strings.Mid(this.TextBox8.Text, 1, 1), ">", false) == 0))
            {
                this.seqInput = true;
                this.readSeq();
            }
            else
            {
                this.seqInput = false;
                this.readTable();
            }
        }

        [MethodImpl(MethodImplOptions.NoOptimization | MethodImplOptions.NoInlining)]
        public void read_file()
        {
            this.seqArray = new string[1];
            this.seqArray[0] = "";
            this.individualenM = 0;
            this.line = 0;
            this.seq = "";
            if (Operators.CompareString(this.seqfile.FileName, "", false) != 0)
            {
                this.seqInput = true;
                // The first line is read on its own only to test for '>'. The file is then closed
                // and reopened for the counting pass.
                FileSystem.FileOpen(1, this.seqfile.FileName, OpenMode.Input, OpenAccess.Default, OpenShare.Default, -1);
                this.seq = FileSystem.LineInput(1);
                Console.WriteLine(this.seq);
                FileSystem.FileClose(new int[] { 1 });
                if (Operators.CompareString(Strings.Mid(this.seq, 1, 1), ">", false) == 0)
                {
                    FileSystem.FileOpen(1, this.seqfile.FileName, OpenMode.Input, OpenAccess.Default, OpenShare.Default, -1);
                    // Counting pass: the number of header lines becomes line and the size of
                    // seqArray.
                    while (!FileSystem.EOF(1))
                    {
                        this.seq = FileSystem.LineInput(1);
                        if (Operators.CompareString(Strings.Mid(this.seq, 1, 1), ">", false) == 0)
                        {
                            this.line++;
                        }
                    }
                    FileSystem.FileClose(new int[] { 1 });
                    Console.WriteLine("LINE " + Conversions.ToString(this.line));
                    this.seqArray = new string[this.line];
                    FileSystem.FileOpen(1, this.seqfile.FileName, OpenMode.Input, OpenAccess.Default, OpenShare.Default, -1);
                    this.fasSeqNum = 0;
                    while (!FileSystem.EOF(1))
                    {
                        this.seq = FileSystem.LineInput(1);
                        if (Operators.CompareString(Strings.Mid(this.seq, 1, 1), ">", false) == 0)
                        {
                            // A header closes the previous record, if there is one; the first
                            // header only starts numbering. Spaces, tabs, CR and LF are removed
                            // before the record is stored and its length compared with the longest
                            // so far.
                            if (this.fasSeqNum > 0)
                            {
                                this.seqConc = this.seqConc.Replace(" ", "").Replace("\r", "").Replace("\n", "").Replace("\t", "").Replace(" ", "");
                                this.seqArray[this.fasSeqNum - 1] = this.seqConc;
                                this.individualen = (short)Strings.Len(this.seqConc);
                                if (this.individualen > this.individualenM)
                                    this.individualenM = this.individualen;
                                Console.WriteLine("seqConc: " + this.seqConc);
                                this.seqConc = "";
                            }
                            this.fasSeqNum++;
                        }
                        else
                        {
                            // Lines of one record are joined without separators, so a sequence
                            // wrapped over several lines becomes one string.
                            this.seqConc += this.seq;
                        }
                    }
                    // The last record has no header after it, so it is stored here after the loop.
                    // fasSeqNum is then reset for the next read.
                    this.seqConc = this.seqConc.Replace(" ", "").Replace("\r", "").Replace("\n", "").Replace("\t", "").Replace(" ", "");
                    this.seqArray[this.fasSeqNum - 1] = this.seqConc;
                    this.individualen = (short)Strings.Len(this.seqConc);
                    if (this.individualen > this.individualenM)
                        this.individualenM = this.individualen;
                    this.seqConc = "";
                    this.fasSeqNum = 0;
                    FileSystem.FileClose(new int[] { 1 });
                }
                else
                {
                    // Plain format: every line counts as one sequence, blank lines included, and
                    // lines are stored untrimmed, unlike readSeq.
                    FileSystem.FileOpen(1, this.seqfile.FileName, OpenMode.Input, OpenAccess.Default, OpenShare.Default, -1);
                    while (!FileSystem.EOF(1))
                    {
                        this.seq = FileSystem.LineInput(1);
                        this.line++;
                    }
                    FileSystem.FileClose(new int[] { 1 });
                    this.seqArray = new string[this.line];
                    FileSystem.FileOpen(1, this.seqfile.FileName, OpenMode.Input, OpenAccess.Default, OpenShare.Default, -1);
                    for (int i = 0; i < this.line; i++)
                    {
                        this.seqArray[i] = FileSystem.LineInput(1);
                        this.individualen = (short)Strings.Len(this.seqArray[i]);
                        if (this.individualen > this.individualenM)
                            this.individualenM = this.individualen;
                    }
                    FileSystem.FileClose(new int[] { 1 });
                }
            }
        }
        /// <summary>
        /// Fills each empty setting with a default, then computes and draws. Example: with
        /// sequences 12 long and empty boxes, it uses start 1, min 1, max 12, y top 2 and an 800 by
        /// 600 picture. For sequence input the compensated checkbox takes priority; otherwise bits
        /// runs cal and freq runs cal_freq. Table input goes straight to drawing because readTable
        /// already set dataArray and seqlen.
        /// </summary>
        private void CREATE_Click(object sender, EventArgs e)
        {
            if (Operators.CompareString(this.TextBox1.Text, "", false) == 0)
            {
                this.TextBox1.Text = Conversions.ToString(1);
            }
            if (Operators.CompareString(this.TextBox4.Text, "", false) == 0)
            {
                this.TextBox4.Text = Conversions.ToString(2);
            }
            this.TextBox4.Enabled = true;
            if (Operators.CompareString(this.TextBox5.Text, "", false) == 0)
            {
                this.TextBox5.Text = Conversions.ToString(800);
            }
            if (Operators.CompareString(this.TextBox6.Text, "", false) == 0)
            {
                this.TextBox6.Text = Conversions.ToString(600);
            }
            if (Operators.CompareString(this.TextBox2.Text, "", false) == 0)
            {
                this.TextBox2.Text = Conversions.ToString(1);
            }
            if (Operators.CompareString(this.TextBox3.Text, "", false) == 0)
            {
                // The default x range ends at the longest sequence, or at the row count after
                // readTable.
                this.TextBox3.Text = Conversions.ToString(this.individualenM);
            }
            if (this.seqInput)
            {
                if (this.CheckBox1.Checked)
                    this.compensated();
                else
                {
                    if (this.bits)
                        this.cal();
                    if (this.freq)
                        this.cal_freq();
                }
                // draw must run before drawPS, which reuses the yMax that draw sets.
                this.draw();
                this.drawPS();
            }
            else
            {
                this.draw();
                this.drawPS();
            }
        }

        /// <summary>
        /// Computes bit heights for seqlen columns starting at sequence position startbase.
        /// TextBox1 sets where counting starts, while TextBox2 and TextBox3 set only how many
        /// columns there are and, in draw, the axis numbers. Example: start 5, min 1, max 10 counts
        /// positions 5 to 14 into rows 0 to 9. For each column it counts letters across all
        /// sequences, turns the counts into proportions, computes cons, subtracts a term chosen by
        /// the sequence count, and stores each letter's proportion times cons plus the total.
        /// </summary>
        public void cal()
        {
            this.startbase = (short)System.Math.Round(Conversion.Val(this.TextBox1.Text));
            this.xMin = (short)System.Math.Round(Conversion.Val(this.TextBox2.Text));
            this.xMax = (short)System.Math.Round(Conversion.Val(this.TextBox3.Text));
            this.seqlen = (short)((this.xMax - this.xMin) + 1);
            this.dataArray = new float[this.seqlen, 5];
            // i is a 1-based position in every sequence; its result goes to row i - startbase.
            for (int i = this.startbase; i < this.startbase + this.seqlen; i++)
            {
                this.a = 0;
                this.t = 0;
                this.g = 0;
                this.c = 0;
                for (int j = 0; j < this.line; j++)
                {
                    // Case is folded so 'A' and 'a' count together. Any character other than a, c,
                    // g or t falls through the switch and is not counted.
                    this.b = Conversions.ToChar(Strings.Mid(this.seqArray[j], i, 1));
                    this.b = Strings.LCase(this.b);
                    switch (this.b)
                    {
                        case 'a':
                            this.a++;
                            break;

                        case 'c':
                            this.c++;
                            break;

                        case 'g':
                            this.g++;
                            break;

                        case 't':
                            this.t++;
                            break;
                    }
                }
                // Only counted letters form the denominator, so uncounted characters do not lower
                // the proportions. Example: A, A and N at one column give pa = 1. A column with
                // none of the four letters gets all zeros.
                if ((this.a + this.g + this.t + this.c) > 0)
                {
                    this.pa = (double)this.a / (this.a + this.c + this.g + this.t);
                    this.pt = (double)this.t / (this.a + this.c + this.g + this.t);
                    this.pg = (double)this.g / (this.a + this.c + this.g + this.t);
                    this.pc = (double)this.c / (this.a + this.c + this.g + this.t);
                }
                else
                {
                    this.pa = 0.0;
                    this.pg = 0.0;
                    this.pt = 0.0;
                    this.pc = 0.0;
                }
                // A zero count gives a log of 0, so its p times log term adds nothing instead of
                // taking the log of zero.
                if (this.a == 0)
                {
                    this.loga = 0.0;
                }
                else
                {
                    this.loga = Math.Log(this.pa, 2.0);
                }
                if (this.t == 0)
                {
                    this.logt = 0.0;
                }
                else
                {
                    this.logt = Math.Log(this.pt, 2.0);
                }
                if (this.g == 0)
                {
                    this.logg = 0.0;
                }
                else
                {
                    this.logg = Math.Log(this.pg, 2.0);
                }
                if (this.c == 0)
                {
                    this.logc = 0.0;
                }
                else
                {
                    this.logc = Math.Log(this.pc, 2.0);
                }
                // Example: 4 sequences with 2 A and 2 T at a column give pa = pt = 0.5 and logs of
                // -1, so cons = 2 - 0.5 - 0.5 = 1.0. A column of four identical letters gives cons
                // = 2.
                this.cons = ((2.0 + (this.pa * this.loga)) + (this.pt * this.logt)) + (this.pg * this.logg);
                this.cons += this.pc * this.logc;
                // The subtracted term depends only on the number of sequences. For 1 to 25 it
                // comes from en: 4 sequences subtract en[3] = 0.67601, turning 1.0 into 0.32399.
                // From 26 sequences up it is 1.5 / ln 2 / line. cons can drop below zero, and draw
                // and drawPS then treat the letter heights as zero.
                if ((this.line > 0) && (this.line < 26))
                {
                    this.cons -= this.en[this.line - 1];
                    Console.WriteLine(this.en[this.line - 1]);
                }
                else if (this.line >= 26)
                {
                    this.en26 = (float)(1.5 / Math.Log(2.0) / this.line);
                    this.cons -= this.en26;
                    Console.WriteLine(this.en26);
                }
                // Row order is A, T, G, C, total; draw and drawPS rely on it when they attach
                // letter codes 1 to 4. In the example above, A and T each get 0.5 times 0.32399,
                // about 0.162.
                this.dataArray[i - this.startbase, 0] = (float)(this.pa * this.cons);
                this.dataArray[i - this.startbase, 1] = (float)(this.pt * this.cons);
                this.dataArray[i - this.startbase, 2] = (float)(this.pg * this.cons);
                this.dataArray[i - this.startbase, 3] = (float)(this.pc * this.cons);
                this.dataArray[i - this.startbase, 4] = (float)this.cons;
            }
        }

        /// <summary>
        /// Works like cal, but weights each count by its letter's expected share before taking
        /// proportions: A and T counts are divided by 100 minus the GC percentage, G and C counts
        /// by the percentage. TextBox7 defaults to 50, where all weights are equal and the
        /// proportions match cal. No count-based term is subtracted here, and the stored total is
        /// the sum of the four letter heights.
        /// </summary>
        public void compensated()
        {
            if (Operators.CompareString(this.TextBox7.Text, "", false) == 0)
            {
                this.TextBox7.Text = Conversions.ToString(50);
            }
            this.GCcontent = (float)Conversion.Val(this.TextBox7.Text);
            this.startbase = (short)System.Math.Round(Conversion.Val(this.TextBox1.Text));
            this.xMin = (short)System.Math.Round(Conversion.Val(this.TextBox2.Text));
            this.xMax = (short)System.Math.Round(Conversion.Val(this.TextBox3.Text));
            this.seqlen = (short)((this.xMax - this.xMin) + 1);
            this.dataArray = new float[this.seqlen, 5];
            for (int i = this.startbase; i < this.startbase + this.seqlen; i++)
            {
                this.a = 0;
                this.t = 0;
                this.g = 0;
                this.c = 0;
                for (int j = 0; j < this.line; j++)
                {
                    this.b = Conversions.ToChar(Strings.Mid(this.seqArray[j], i, 1));
                    this.b = Strings.LCase(this.b);
                    switch (this.b)
                    {
                        case 'a':
                            this.a++;
                            break;

                        case 'c':
                            this.c++;
                            break;

                        case 'g':
                            this.g++;
                            break;

                        case 't':
                            this.t++;
                            break;
                    }
                }
                // Example with GC 60: a column with 2 A and 2 G gives ca = 2/40 = 0.05 and cg =
                // 2/60, about 0.0333. So pa = 0.6 and pg = 0.4, and A, whose count is divided by
                // the smaller number, gets the larger share.
                this.ca = this.a / (100f - this.GCcontent);
                this.ct = this.t / (100f - this.GCcontent);
                this.cg = this.g / this.GCcontent;
                this.cc = this.c / this.GCcontent;
                // The test uses the raw counts: when no letter is counted, all proportions are set
                // to zero instead of being divided.
                if ((this.a + this.g + this.t + this.c) > 0)
                {
                    this.pa = this.ca / (((this.ca + this.cc) + this.cg) + this.ct);
                    this.pt = this.ct / (((this.ca + this.cc) + this.cg) + this.ct);
                    this.pg = this.cg / (((this.ca + this.cc) + this.cg) + this.ct);
                    this.pc = this.cc / (((this.ca + this.cc) + this.cg) + this.ct);
                }
                else
                {
                    this.pa = 0.0;
                    this.pg = 0.0;
                    this.pt = 0.0;
                    this.pc = 0.0;
                }
                if (this.a == 0)
                {
                    this.loga = 0.0;
                }
                else
                {
                    this.loga = Math.Log(this.pa, 2.0);
                }
                if (this.t == 0)
                {
                    this.logt = 0.0;
                }
                else
                {
                    this.logt = Math.Log(this.pt, 2.0);
                }
                if (this.g == 0)
                {
                    this.logg = 0.0;
                }
                else
                {
                    this.logg = Math.Log(this.pg, 2.0);
                }
                if (this.c == 0)
                {
                    this.logc = 0.0;
                }
                else
                {
                    this.logc = Math.Log(this.pc, 2.0);
                }
                this.cons = ((2.0 + (this.pa * this.loga)) + (this.pt * this.logt)) + (this.pg * this.logg);
                this.cons += this.pc * this.logc;
                this.dataArray[i - this.startbase, 0] = (float)(this.pa * this.cons);
                this.dataArray[i - this.startbase, 1] = (float)(this.pt * this.cons);
                this.dataArray[i - this.startbase, 2] = (float)(this.pg * this.cons);
                this.dataArray[i - this.startbase, 3] = (float)(this.pc * this.cons);
                this.dataArray[i - this.startbase, 4] = (float)((((this.pa * this.cons) + (this.pt * this.cons)) + (this.pg * this.cons)) + (this.pc * this.cons));
            }
        }

        /// <summary>
        /// Stores plain proportions as heights, so every column with a counted letter totals 1.
        /// Example: 3 A and 1 C give 0.75 and 0.25. It sets TextBox4 to 1 so draw uses 1 as the top
        /// of the y axis. Columns are chosen as in cal: counting starts at TextBox1 and seqlen is
        /// TextBox3 - TextBox2 + 1.
        /// </summary>
        public void cal_freq()
        {
            if (Operators.CompareString(this.TextBox1.Text, "", false) == 0)
            {
                this.TextBox1.Text = Conversions.ToString(1);
            }
            this.TextBox4.Text = Conversions.ToString(1);
            this.startbase = (short)System.Math.Round(Conversion.Val(this.TextBox1.Text));
            this.xMin = (short)System.Math.Round(Conversion.Val(this.TextBox2.Text));
            this.xMax = (short)System.Math.Round(Conversion.Val(this.TextBox3.Text));
            this.seqlen = (short)((this.xMax - this.xMin) + 1);
            this.dataArray = new float[this.seqlen, 5];
            for (int i = this.startbase; i < this.startbase + this.seqlen; i++)
            {
                this.a = 0;
                this.t = 0;
                this.g = 0;
                this.c = 0;
                for (int j = 0; j < this.line; j++)
                {
                    this.b = Conversions.ToChar(Strings.Mid(this.seqArray[j], i, 1));
                    this.b = Strings.LCase(this.b);
                    switch (this.b)
                    {
                        case 'a':
                            this.a++;
                            break;

                        case 'c':
                            this.c++;
                            break;

                        case 'g':
                            this.g++;
                            break;

                        case 't':
                            this.t++;
                            break;
                    }
                }
                if ((this.a + this.g + this.t + this.c) > 0)
                {
                    this.pa = (double)this.a / (this.a + this.c + this.g + this.t);
                    this.pt = (double)this.t / (this.a + this.c + this.g + this.t);
                    this.pg = (double)this.g / (this.a + this.c + this.g + this.t);
                    this.pc = (double)this.c / (this.a + this.c + this.g + this.t);
                }
                else
                {
                    this.pa = 0.0;
                    this.pg = 0.0;
                    this.pt = 0.0;
                    this.pc = 0.0;
                }
                this.dataArray[i - this.startbase, 0] = (float)this.pa;
                this.dataArray[i - this.startbase, 1] = (float)this.pt;
                this.dataArray[i - this.startbase, 2] = (float)this.pg;
                this.dataArray[i - this.startbase, 3] = (float)this.pc;
                this.dataArray[i - this.startbase, 4] = (float)((this.pa + this.pc) + this.pg + this.pt);
            }
        }

        /// <summary>
        /// Renders dataArray to a new bitmap. Each row becomes a column of width picWidth / seqlen,
        /// with letters stacked largest on top, placed after an 80-pixel left margin and a 20-pixel
        /// top margin. Axes, ticks, labels and a rotated title follow. It then sizes PictureBox1 to
        /// fit, shows the bitmap and saves it as myDNAlogo.jpg in dir. seqlen and dataArray must
        /// already be set by a calculation method or by readTable.
        /// </summary>
        public void draw()
        {
            this.xMin = (short)System.Math.Round(Conversion.Val(this.TextBox2.Text));
            this.xMax = (short)System.Math.Round(Conversion.Val(this.TextBox3.Text));
            // A TextBox4 value outside 0 to 2 is replaced by 2 and written back to the box.
            if ((Conversion.Val(this.TextBox4.Text) <= 2.0) && (Conversion.Val(this.TextBox4.Text) >= 0.0))
            {
                this.yMax = (float)Conversion.Val(this.TextBox4.Text);
            }
            else
            {
                this.yMax = 2f;
                this.TextBox4.Text = "2";
            }
            this.picWidth = (int)System.Math.Round(Conversion.Val(this.TextBox5.Text));
            this.picHeight = (int)System.Math.Round(Conversion.Val(this.TextBox6.Text));
            // The bitmap adds 100 pixels to each requested size to make room for margins and axis
            // labels.
            Bitmap image = new Bitmap(100 + this.picWidth, 100 + this.picHeight);
            Graphics graph = Graphics.FromImage(image);
            graph.Clear(Color.White);
            // Example: 800 pixels over 25 columns gives a baseWidth of 32.
            this.baseWidth = (float)((double)this.picWidth / this.seqlen);
            for (int i = 0; i < this.seqlen; i++)
            {
                this.baseArray[0, 0] = this.dataArray[i, 0];
                this.baseArray[0, 1] = 1f;
                this.baseArray[1, 0] = this.dataArray[i, 1];
                this.baseArray[1, 1] = 2f;
                this.baseArray[2, 0] = this.dataArray[i, 2];
                this.baseArray[2, 1] = 3f;
                this.baseArray[3, 0] = this.dataArray[i, 3];
                this.baseArray[3, 1] = 4f;
                this.baseArray[4, 0] = this.dataArray[i, 4];
                // Heights under 0.0001, including negative ones from cal, become 0 and are skipped
                // when drawing.
                if (this.baseArray[0, 0] < 0.0001)
                {
                    this.baseArray[0, 0] = 0f;
                }
                if (this.baseArray[1, 0] < 0.0001)
                {
                    this.baseArray[1, 0] = 0f;
                }
                if (this.baseArray[2, 0] < 0.0001)
                {
                    this.baseArray[2, 0] = 0f;
                }
                if (this.baseArray[3, 0] < 0.0001)
                {
                    this.baseArray[3, 0] = 0f;
                }
                // Bubble sort of rows 0 to 3 by height, largest first. Three passes with shrinking
                // ranges are enough for four entries. Each swap moves the letter code with its
                // height, so the letter stays with its value, and row 4 lies outside the sorted
                // range.
                int pass = 0;
                do
                {
                    for (int j = 0; j <= 2 - pass; j++)
                    {
                        if (this.baseArray[j, 0] < this.baseArray[j + 1, 0])
                        {
                            this.tempCons = Conversions.ToString(this.baseArray[j + 1, 0]);
                            this.baseArray[j + 1, 0] = this.baseArray[j, 0];
                            this.baseArray[j, 0] = Conversions.ToSingle(this.tempCons);
                            this.tempB = (byte)System.Math.Round(this.baseArray[j, 1]);
                            this.baseArray[j, 1] = this.baseArray[j + 1, 1];
                            this.baseArray[j + 1, 1] = this.tempB;
                        }
                    }
                    pass++;
                }
                while (pass <= 2);
                // The stack starts below the top margin by the unfilled part of the axis and grows
                // downward, so the tallest letter, drawn first, ends up on top. Example: yMax 2,
                // total 1 and picHeight 600 give yBase = 20 + 0.5 * 600 = 320, and a letter of
                // height 0.5 takes 150 pixels.
                this.yBase = 20f + ((this.yMax - this.baseArray[4, 0]) / this.yMax) * this.picHeight;
                int letter = 0;
                do
                {
                    // The code stored with each height picks the glyph. Zero-height letters draw
                    // nothing and leave yBase unchanged.
                    this.picName = Conversions.ToString(this.baseArray[letter, 1]);
                    this.baseHeight = (this.baseArray[letter, 0] * this.picHeight) / this.yMax;
                    if (this.baseHeight != 0f)
                    {
                        if (Conversions.ToDouble(this.picName) == 1.0)
                            this.drawA(graph, 80f + (i * this.baseWidth), this.yBase, this.baseWidth, this.baseHeight);
                        if (Conversions.ToDouble(this.picName) == 2.0)
                            this.drawT(graph, 80f + (i * this.baseWidth), this.yBase, this.baseWidth, this.baseHeight);
                        if (Conversions.ToDouble(this.picName) == 3.0)
                            this.drawG(graph, 80f + (i * this.baseWidth), this.yBase, this.baseWidth, this.baseHeight);
                        if (Conversions.ToDouble(this.picName) == 4.0)
                            this.drawC(graph, 80f + (i * this.baseWidth), this.yBase, this.baseWidth, this.baseHeight);
                    }
                    this.yBase += this.baseHeight;
                    letter++;
                }
                while (letter <= 3);
            }
            graph.ScaleTransform(1f, 1f);
            Pen pen = new Pen(Color.Black);
            // The pen width comes from TextBox12. The y axis starts half a line width above the
            // top margin, and the x axis starts at 73 under the y ticks and runs half a width past
            // the last column, so the corners close.
            float lineWidth = (float)Conversion.Val(this.TextBox12.Text);
            pen.Width = lineWidth;
            graph.DrawLine(pen, 80f, 20f - (lineWidth / 2f), 80f, 20 + this.picHeight);
            graph.DrawLine(pen, 73f, 20 + this.picHeight, 80 + this.picWidth + (lineWidth / 2f), 20 + this.picHeight);
            // One y tick step in pixels is TextBox10 in data units scaled by picHeight / yMax.
            // With unit 0.5, yMax 2 and height 600 it is 150 pixels, giving round(600 / 150) = 4
            // steps and ticks at 0, 0.5, 1, 1.5 and 2.
            float yUnitHeight = (float)((Conversion.Val(this.TextBox10.Text) / this.yMax) * this.picHeight);
            float xUnitWidth = 0f;
            // The x tick step counts columns. When TextBox9 is empty it defaults to seqlen / 10
            // rounded down plus 1 and is written back, so 25 columns give a step of 3.
            if (Operators.CompareString(this.TextBox9.Text, "", false) != 0)
            {
                xUnitWidth = (float)(Conversion.Val(this.TextBox9.Text) * this.baseWidth);
            }
            else
            {
                xUnitWidth = (float)((Conversion.Int(this.seqlen / 10.0) + 1.0) * this.baseWidth);
                this.TextBox9.Text = Conversions.ToString(Conversion.Int(this.seqlen / 10.0) + 1.0);
            }
            int xTicks = (int)System.Math.Round(Conversion.Int(this.picWidth / xUnitWidth));
            int yTicks = (int)System.Math.Round(this.picHeight / yUnitHeight);
            float fontSize = (float)Conversion.Val(this.TextBox11.Text);
            Font font = new Font("arial", fontSize, FontStyle.Regular);
            StringFormat centered = new StringFormat();
            centered.Alignment = StringAlignment.Center;
            StringFormat rightAligned = new StringFormat();
            rightAligned.Alignment = StringAlignment.Far;
            // Y labels are cut to as many characters as the unit's own text. Unit 0.5 has 3
            // characters, so 1.5, formatted as 1.5000, shows as 1.5.
            float yLabelLength = Strings.Len(Conversion.Val(this.TextBox10.Text).ToString());
            // Option 1 puts tick k at the centre of column k times step, counted from 1, and
            // labels it step * k + xMin - 1. With step 5, xMin 1 and baseWidth 32, the first tick
            // sits at 80 + 160 - 16 = 224 with label 5. Other options start at k = 0 at the centre
            // of the first column and label tick k as xMin + step * k.
            if (Operators.CompareString(this.ComboBox2.Text, "1", false) == 0)
            {
                for (int k = 1; k <= xTicks; k++)
                {
                    graph.DrawLine(pen, 80f + (k * xUnitWidth) - (this.baseWidth / 2f), 20 + this.picHeight, 80f + (k * xUnitWidth) - (this.baseWidth / 2f), 27 + this.picHeight);
                    graph.DrawString(Conversions.ToString(((Conversion.Val(this.TextBox9.Text) * k) + this.xMin) - 1.0), font, Brushes.Black, (float)(80f + (k * xUnitWidth) - (0.5 * this.baseWidth)), 30 + this.picHeight, centered);
                }
            }
            else
            {
                for (int k = 0; k <= xTicks; k++)
                {
                    graph.DrawLine(pen, 80f + (k * xUnitWidth) + (this.baseWidth / 2f), 20 + this.picHeight, 80f + (k * xUnitWidth) + (this.baseWidth / 2f), 27 + this.picHeight);
                    graph.DrawString(Conversions.ToString((Conversion.Val(this.TextBox9.Text) * k) + this.xMin), font, Brushes.Black, (float)(80f + (k * xUnitWidth) + (0.5 * this.baseWidth)), 30 + this.picHeight, centered);
                }
            }
            for (int l = 0; l <= yTicks; l++)
            {
                graph.DrawLine(pen, 80f, (20 + this.picHeight) - (l * yUnitHeight), 73f, (20 + this.picHeight) - (l * yUnitHeight));
                graph.DrawString(Strings.Mid((Conversion.Val(this.TextBox10.Text) * l).ToString("0.0000"), 1, (int)System.Math.Round(yLabelLength)), font, Brushes.Black, 70f, ((float)(((20.0 - (fontSize / 1.5)) + this.picHeight) - (l * yUnitHeight))), rightAligned);
            }
            // The title follows RadioButton1 directly, not the bits flag. It is drawn rotated -90
            // degrees about a point left of the axis, halfway down the plot.
            string title = "";
            if (this.RadioButton1.Checked == true)
            {
                title = "Bits";
            }
            else
            {
                title = "Frequency";
            }
            Matrix matrix = new Matrix();
            Point point = new Point(10, (int)System.Math.Round((this.picHeight / 2.0) + 40.0));
            matrix.RotateAt(-90f, point);
            graph.Transform = matrix;
            graph.DrawString(title, font, Brushes.Black, point.X, point.Y);
            graph.RotateTransform(90f, MatrixOrder.Append);
            // PictureBox1 shows the image at its own size up to 800 by 600. Larger images are
            // shrunk to 900 wide or 700 high, whichever limit the picture exceeds more, keeping
            // the aspect ratio. Example: 1600 by 600 gives ratios 2 and 1, so the box becomes 900
            // by 900 * 700 / 1700, about 371.
            if ((this.picWidth <= 800) && (this.picHeight <= 600))
            {
                this.PictureBox1.Size = new Size(100 + this.picWidth, 100 + this.picHeight);
            }
            else if ((this.picWidth / 800.0) >= (this.picHeight / 600.0))
            {
                this.PictureBox1.Size = new Size(900, (int)System.Math.Round((900.0 * (100 + this.picHeight)) / (100 + this.picWidth)));
            }
            else
            {
                this.PictureBox1.Size = new Size((int)System.Math.Round((700.0 * (100 + this.picWidth)) / (100 + this.picHeight)), 700);
            }
            // The previous image is disposed only after the new one is in place. The first time
            // through, it is the resource image set in InitializeComponent.
            Image old = this.PictureBox1.Image;
            this.PictureBox1.Image = image;
            old.Dispose();
            graph.Dispose();
            pen.Dispose();
            font.Dispose();
            // Button4_Click copies this saved file when a .jpeg target is chosen.
            image.Save(this.dir + @"\myDNAlogo.jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
        }

        /// <summary>
        /// Writes the same logo as PostScript to myDNAlogo.ps in dir, using a fixed 500 by 350
        /// point plot area with its lower-left corner at (100, 100). It first defines drawA, drawT,
        /// drawG and drawC, each taking x scale, y scale, x and y from the stack. It then emits one
        /// call per visible letter, followed by axes, ticks, labels and the title. It reads seqlen
        /// and dataArray like draw and relies on draw having set yMax.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoOptimization | MethodImplOptions.NoInlining)]
        private void drawPS()
        {
            this.xMin = (short) System.Math.Round(Conversion.Val(this.TextBox2.Text));
            this.xMax = (short) System.Math.Round(Conversion.Val(this.TextBox3.Text));
            FileSystem.FileOpen(1, this.dir + @"\myDNAlogo.ps", OpenMode.Output, OpenAccess.Default, OpenShare.Default, -1);
            // FileSystem.Print adds no line break, so the \r characters inside the strings are
            // what separate PostScript tokens.
            FileSystem.Print(1, new object[] { "%!\r" });
            // Each procedure saves the graphics state, moves to the given point, and scales a
            // large bold font by the given factors. It then shows its letter with fixed offsets
            // and its own colour and restores the state, so calls do not affect one another.
            FileSystem.Print(1, new object[] { "/drawA{\rgsave\r/Helvetica-Bold findfont 277 scalefont setfont\r0 0.85 0 setrgbcolor \rnewpath\rmoveto\rscale\r-7.4 0 rmoveto\r1.06 1.00 scale\r(A)show\rgrestore\r} def\r" });
            FileSystem.Print(1, new object[] { "/drawT{\rgsave\r/Helvetica-Bold findfont 277 scalefont setfont\r1 0 0 setrgbcolor \rnewpath\rmoveto\rscale\r-5.8 0.03 rmoveto\r1.238 1.0039 scale\r(T)show\rgrestore\r} def\r" });
            FileSystem.Print(1, new object[] { "/drawG{\rgsave\r/Helvetica-Bold findfont 277 scalefont setfont\r1 0.8 0 setrgbcolor \rnewpath\rmoveto\rscale\r-12.4 4.99 rmoveto\r1.0775 0.95 scale\r(G)show\rgrestore\r} def\r" });
            FileSystem.Print(1, new object[] { "/drawC{\rgsave\r/Helvetica-Bold findfont 277 scalefont setfont\r0 0 0.85 setrgbcolor \rnewpath\rmoveto\rscale\r-14.7 4.6 rmoveto\r1.139 0.9645 scale\r(C)show\rgrestore\r} def\r" });
            // The columns share 500 points; for example, 25 columns get 20 points each.
            this.baseWidth = (float)(500.0 / this.seqlen);
            for (int i = 0; i < this.seqlen; i++)
            {
                this.baseArray[0, 0] = this.dataArray[i, 0];
                this.baseArray[0, 1] = 1f;
                this.baseArray[1, 0] = this.dataArray[i, 1];
                this.baseArray[1, 1] = 2f;
                this.baseArray[2, 0] = this.dataArray[i, 2];
                this.baseArray[2, 1] = 3f;
                this.baseArray[3, 0] = this.dataArray[i, 3];
                this.baseArray[3, 1] = 4f;
                this.baseArray[4, 0] = this.dataArray[i, 4];
                if (this.baseArray[0, 0] < 0.0001)
                {
                    this.baseArray[0, 0] = 0f;
                }
                if (this.baseArray[1, 0] < 0.0001)
                {
                    this.baseArray[1, 0] = 0f;
                }
                if (this.baseArray[2, 0] < 0.0001)
                {
                    this.baseArray[2, 0] = 0f;
                }
                if (this.baseArray[3, 0] < 0.0001)
                {
                    this.baseArray[3, 0] = 0f;
                }
                // This sort is ascending, the reverse of draw's, because PostScript y grows
                // upward. The stack starts at y = 100 and rises, so the largest letter, placed
                // last, ends up on top.
                int pass = 0;
                do
                {
                    for (int j = 0; j <= 2 - pass; j++)
                    {
                        if (this.baseArray[j, 0] > this.baseArray[j + 1, 0])
                        {
                            this.tempCons = Conversions.ToString(this.baseArray[j + 1, 0]);
                            this.baseArray[j + 1, 0] = this.baseArray[j, 0];
                            this.baseArray[j, 0] = Conversions.ToSingle(this.tempCons);
                            this.tempB = (byte) System.Math.Round(this.baseArray[j, 1]);
                            this.baseArray[j, 1] = this.baseArray[j + 1, 1];
                            this.baseArray[j + 1, 1] = this.tempB;
                        }
                    }
                    pass++;
                }
                while (pass <= 2);
                this.yBase = 100f;
                int letter = 0;
                do
                {
                    this.picName = Conversions.ToString(this.baseArray[letter, 1]);
                    // 350 points stand for yMax: with yMax 2, a height of 0.5 becomes 87.5 points.
                    // The four numbers printed before each procedure name are width / 200, height
                    // / 200, x and y, the order in which the procedure pops them.
                    this.baseHeight = (this.baseArray[letter, 0]*350f) / this.yMax;
                    if (this.baseHeight != 0f)
                    {
                        if (Conversions.ToDouble(this.picName) == 1.0)
                        {
                            FileSystem.Print(1, new object[] { ((this.baseWidth / 200f)).ToString() + " " + (((this.baseHeight / 200f)).ToString() + " " + ((100f + (i*this.baseWidth))).ToString() + " " + this.yBase.ToString() + " ") });
                            FileSystem.Print(1, new object[] { "drawA\r" });
                        }
                        else if (Conversions.ToDouble(this.picName) == 2.0)
                        {
                            FileSystem.Print(1, new object[] { ((this.baseWidth / 200f)).ToString() + " " + (((this.baseHeight / 200f)).ToString() + " " + ((100f + (i*this.baseWidth))).ToString() + " " + this.yBase.ToString() + " ") });
                            FileSystem.Print(1, new object[] { "drawT\r" });
                        }
                        else if (Conversions.ToDouble(this.picName) == 3.0)
                        {
                            FileSystem.Print(1, new object[] { ((this.baseWidth / 200f)).ToString() + " " + (((this.baseHeight / 200f)).ToString() + " " + ((100f + (i*this.baseWidth))).ToString() + " " + this.yBase.ToString() + " ") });
                            FileSystem.Print(1, new object[] { "drawG\r" });
                        }
                        else if (Conversions.ToDouble(this.picName) == 4.0)
                        {
                            FileSystem.Print(1, new object[] { ((this.baseWidth / 200f)).ToString() + " " + (((this.baseHeight / 200f)).ToString() + " " + ((100f + (i*this.baseWidth))).ToString() + " " + this.yBase.ToString() + " ") });
                            FileSystem.Print(1, new object[] { "drawC\r" });
                        }
                    }
                    this.yBase += this.baseHeight;
                    letter++;
                }
                while (letter <= 3);
            }
            // Axis lines and ticks build up in one path that the single stroke near the end draws.
            // The vertical axis runs from y 100 to 450 and the horizontal one from x 100 to 600.
            float lineWidth = (float) Conversion.Val(this.TextBox12.Text);
            FileSystem.Print(1, new object[] { "newpath\r" });
            FileSystem.Print(1, new object[] { Conversions.ToString(lineWidth) + " setlinewidth\r" });
            FileSystem.Print(1, new object[] { "100 " + (450f + (lineWidth / 2f)).ToString() + " moveto\r100 100 lineto\r" });
            FileSystem.Print(1, new object[] { "600 100 lineto\r" });
            FileSystem.Print(1, new object[] { "/Helvetica-Bold findfont 18 scalefont setfont\r" });
            float yUnit = (float) Conversion.Val(this.TextBox10.Text);
            // The default x step matches draw, and both write it back to TextBox9, so the two
            // outputs use the same spacing.
            float xUnitWidth = 0f;
            if (Operators.CompareString(this.TextBox9.Text, "", false) != 0)
            {
                xUnitWidth = (float) (Conversion.Val(this.TextBox9.Text) * this.baseWidth);
            }
            else
            {
                xUnitWidth = (float) ((Conversion.Int(this.seqlen / 10.0) + 1.0) * this.baseWidth);
                this.TextBox9.Text = Conversions.ToString(Conversion.Int(this.seqlen / 10.0) + 1.0);
            }
            // Tick counts mirror draw: the x count uses the 500-point width, and the y count is
            // yMax over the unit, rounded.
            int xTicks = (int) System.Math.Round(Conversion.Int(500f / xUnitWidth));
            int yTicks = (int) System.Math.Round(this.yMax / yUnit);
            if (Operators.CompareString(this.ComboBox2.Text, "1", false) == 0)
            {
                for (int k = 1; k <= xTicks; k++)
                {
                    // Each label is shifted left 5 points per character so it sits roughly centred
                    // under its tick at the 18-point size.
                    float labelLength = Strings.Len(((Conversion.Val(this.TextBox9.Text) * k) + this.xMin - 1.0).ToString());
                    FileSystem.Print(1, new object[] { ((100f + (k*xUnitWidth)) - (this.baseWidth/2f)).ToString() + " 100 moveto\r" + ((100f + (k*xUnitWidth)) - (this.baseWidth/2f)).ToString() + " 93 lineto\r" });
                    FileSystem.Print(1, new object[] { (((100f + (k*xUnitWidth)) - (this.baseWidth/2f)) - (5.0*labelLength)).ToString() + " 70 moveto\r(" + ((Conversion.Val(this.TextBox9.Text)*k) + this.xMin - 1.0).ToString() + ")show\r" });
                }
            }
            else
            {
                for (int k = 0; k <= xTicks; k++)
                {
                    float labelLength = Strings.Len(((Conversion.Val(this.TextBox9.Text)*k) + this.xMin).ToString());
                    FileSystem.Print(1, new object[] { ((100f + (k*xUnitWidth)) + (this.baseWidth/2f)).ToString() + " 100 moveto\r" + ((100f + (k*xUnitWidth)) + (this.baseWidth/2f)).ToString() + " 93 lineto\r" });
                    FileSystem.Print(1, new object[] { (((100f + (k*xUnitWidth)) + (this.baseWidth/2f)) - (5.0*labelLength)).ToString() + " 70 moveto\r(" + ((Conversion.Val(this.TextBox9.Text)*k) + this.xMin).ToString() + ")show\r" });
                }
            }
            float yLabelLength = Strings.Len(yUnit.ToString());
            for (int l = 0; l <= yTicks; l++)
            {
                // Tick l sits l units up. With yMax 2 and unit 0.5, l = 2 gives 100 + (700 / 2) *
                // 0.5 = 275.
                float tickY = 100f + (((l * 350) / this.yMax) * yUnit);
                FileSystem.Print(1, new object[] { "100 " + tickY.ToString() + " moveto\r93 " + tickY.ToString() + " lineto\r" });
                // Labels are shifted left 6.2 points per character so they end near x 80, and they
                // sit 6 points below their tick. Their text is truncated as in draw.
                FileSystem.Print(1, new object[] { (80.0 - (6.2*yLabelLength)).ToString() + " " + (tickY - 6f).ToString() + " moveto\r(" + Strings.Mid((Conversion.Val(this.TextBox10.Text)*l).ToString("0.0000"), 1, (int) System.Math.Round(yLabelLength)) + ")show\r" });
            }
            string title = "";
            string titleY = "";
            // Each title word gets its own starting y. The text is drawn rotated 90 degrees and
            // the rotation is undone afterwards.
            if (this.RadioButton1.Checked == true)
            {
                title = "(Bits)";
                titleY = " 260";
            }
            else
            {
                title = "(Frequency)";
                titleY = " 235";
            }
            FileSystem.Print(1, new object[] { "/Helvetica-Bold findfont 22 scalefont setfont\r" });
            FileSystem.Print(1, new object[] { (65.0 - (6.2*yLabelLength)).ToString() + titleY + " moveto\r90 rotate\r" + title + " show\r-90 rotate\r" });
            FileSystem.Print(1, new object[] { "stroke\r" });
            FileSystem.Print(1, new object[] { "showpage" });
            FileSystem.FileClose(new int[] { 1 });
        }

        /// <summary>
        /// Both radio handlers run whenever their button's checked state changes, in either
        /// direction, and set the flags without reading Checked. This one also runs inside
        /// InitializeComponent when RadioButton1 is set checked, so bits starts true.
        /// </summary>
        private void RadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            this.freq = false;
            this.bits = true;
        }

        /// <summary>
        /// Frequency mode disables TextBox4, since cal_freq overwrites it with 1. CREATE_Click,
        /// openfile_Click and textbox8_TextChanged enable it again.
        /// </summary>
        private void RadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            this.freq = true;
            this.bits = false;
            this.TextBox4.Enabled = false;
        }

        /// <summary>
        /// Clearing the box raises textbox8_TextChanged with empty text, which reads nothing, so
        /// seqArray and dataArray keep their last contents. This button is also the form's cancel
        /// button, so Esc triggers it.
        /// </summary>
        private void Button3_Click(object sender, EventArgs e)
        {
            this.TextBox8.Text = "";
            this.TextBox8.Focus();
        }

        /// <summary>
        /// Compensated mode always uses bits. It checks RadioButton1, whose handler sets bits, and
        /// locks both radio buttons; the GC box can be edited only in this mode.
        /// </summary>
        private void CheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.CheckBox1.Checked)
            {
                this.RadioButton1.Checked = true;
                this.RadioButton1.Enabled = false;
                this.RadioButton2.Enabled = false;
                this.TextBox7.Enabled = true;
            }
            else
            {
                this.RadioButton1.Enabled = true;
                this.RadioButton2.Enabled = true;
                this.TextBox7.Enabled = false;
            }
        }

        /// <summary>
        /// After enabling the settings and the CREATE button, parses the typed text on every change
        /// that leaves it non-empty.
        /// </summary>
        private void textbox8_TextChanged(object sender, EventArgs e)
        {
            if (Operators.CompareString(this.TextBox8.Text, "", false) != 0)
            {
                this.TextBox1.Enabled = true;
                this.TextBox2.Enabled = true;
                this.TextBox3.Enabled = true;
                this.TextBox4.Enabled = true;
                this.TextBox5.Enabled = true;
                this.TextBox6.Enabled = true;
                this.Button2.Enabled = true;
                this.read_text();
            }
        }

        /// <summary>
        /// Parses logotemp.txt, written by read_text, into seqArray using the same FASTA and
        /// one-per-line rules as read_file. The format is decided by the first character of
        /// TextBox8, and plain lines are trimmed. State is reset first, so typed input replaces any
        /// file loaded earlier.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoOptimization | MethodImplOptions.NoInlining)]
        private void readSeq()
        {
            this.seqArray = new string[1];
            this.seqArray[0] = "";
            this.individualenM = 0;
            this.line = 0;
            this.seq = "";
            // FASTA branch: one pass counts headers to size seqArray. A second pass joins the
            // lines between headers, strips spaces, tabs, CR and LF, and stores each record when
            // the next header or the end arrives.
            if (Operators.CompareString(Strings.Mid(this.TextBox8.Text, 1, 1), ">", false) == 0)
            {
                FileSystem.FileOpen(1, this.dir + @"\logotemp.txt", OpenMode.Input, OpenAccess.Default, OpenShare.Default, -1);
                while (!FileSystem.EOF(1))
                {
                    this.seq = FileSystem.LineInput(1);
                    if (Operators.CompareString(Strings.Mid(this.seq, 1, 1), ">", false) == 0)
                    {
                        this.line++;
                    }
                }
                FileSystem.FileClose(new int[] { 1 });
                Console.WriteLine("LINE " + Conversions.ToString(this.line));
                this.seqArray = new string[this.line];
                FileSystem.FileOpen(1, this.dir + @"\logotemp.txt", OpenMode.Input, OpenAccess.Default, OpenShare.Default, -1);
                this.fasSeqNum = 0;
                while (!FileSystem.EOF(1))
                {
                    this.seq = FileSystem.LineInput(1);
                    if (Operators.CompareString(Strings.Mid(this.seq, 1, 1), ">", false) == 0)
                    {
                        if (this.fasSeqNum > 0)
                        {
                            this.seqConc = this.seqConc.Replace(" ", "").Replace("\r", "").Replace("\n", "").Replace("\t", "").Replace(" ", "");
                            this.seqArray[this.fasSeqNum - 1] = this.seqConc;
                            this.individualen = (short)Strings.Len(this.seqConc);
                            if (this.individualen > this.individualenM)
                                this.individualenM = this.individualen;
                            Console.WriteLine("seqConc: " + this.seqConc);
                            this.seqConc = "";
                        }
                        this.fasSeqNum++;
                    }
                    else
                    {
                        this.seqConc += this.seq;
                    }
                }
                this.seqConc = this.seqConc.Replace(" ", "").Replace("\r", "").Replace("\n", "").Replace("\t", "").Replace(" ", "");
                this.seqArray[this.fasSeqNum - 1] = this.seqConc;
                this.individualen = (short)Strings.Len(this.seqConc);
                if (this.individualen > this.individualenM)
                    this.individualenM = this.individualen;
                this.seqConc = "";
                this.fasSeqNum = 0;
                FileSystem.FileClose(new int[] { 1 });
            }
            else
            {
                // Plain branch: every line is one sequence, trimmed of surrounding spaces, so '
                // ACGT ' has length 4.
                FileSystem.FileOpen(1, this.dir + @"\logotemp.txt", OpenMode.Input, OpenAccess.Default, OpenShare.Default, -1);
                while (!FileSystem.EOF(1))
                {
                    this.seq = FileSystem.LineInput(1);
                    this.line++;
                }
                FileSystem.FileClose(new int[] { 1 });
                this.seqArray = new string[this.line];
                FileSystem.FileOpen(1, this.dir + @"\logotemp.txt", OpenMode.Input, OpenAccess.Default, OpenShare.Default, -1);
                for (int i = 0; i < this.line; i++)
                {
                    this.seqArray[i] = FileSystem.LineInput(1);
                    this.seqArray[i] = Strings.Trim(this.seqArray[i]);
                    this.individualen = (short)Strings.Len(this.seqArray[i]);
                    if (this.individualen > this.individualenM)
                        this.individualenM = this.individualen;
                }
                FileSystem.FileClose(new int[] { 1 });
            }
        }

        /// <summary>
        /// Treats each line of logotemp.txt as one column of precomputed heights: tab-separated
        /// values for A, T, G and C, whose sum becomes the total. Lines are counted first to size
        /// dataArray and to set seqlen and individualenM. Three tabs are appended before splitting,
        /// so even a one-value line yields four fields, and missing or non-numeric fields read as 0
        /// through Val. Example: '0.5\t0.2\t\t1' gives A 0.5, T 0.2, G 0, C 1 and a total of 1.7.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoOptimization | MethodImplOptions.NoInlining)]
        private void readTable()
        {
            FileSystem.FileOpen(1, this.dir + @"\logotemp.txt", OpenMode.Input, OpenAccess.Default, OpenShare.Default, -1);
            this.seqlen = 0;
            while (!FileSystem.EOF(1))
            {
                this.seq = FileSystem.LineInput(1);
                this.seqlen += 1;
            }
            FileSystem.FileClose(new int[] { 1 });
            this.individualenM = this.seqlen;
            this.dataArray = new float[this.seqlen, 5];
            FileSystem.FileOpen(1, this.dir + @"\logotemp.txt", OpenMode.Input, OpenAccess.Default, OpenShare.Default, -1);
            // The finally block closes the file even when reading a line throws.
            try
            {
                for (int i = 0; i < this.seqlen; i++)
                {
                    this.seq = FileSystem.LineInput(1);
                    this.tmp = (this.seq + "\t\t\t").Split(new char[] { '\t' });
                    this.dataArray[i, 0] = (float)Conversion.Val(this.tmp[0]);
                    this.dataArray[i, 1] = (float)Conversion.Val(this.tmp[1]);
                    this.dataArray[i, 2] = (float)Conversion.Val(this.tmp[2]);
                    this.dataArray[i, 3] = (float)Conversion.Val(this.tmp[3]);
                    this.dataArray[i, 4] = (float)((((Conversion.Val(this.tmp[0]) + Conversion.Val(this.tmp[1])) + Conversion.Val(this.tmp[2])) + Conversion.Val(this.tmp[3])));
                }
            }
            finally
            {
                FileSystem.FileClose(new int[] { 1 });
            }
        }

        /// <summary>
        /// Draws one T to fill a box of width w and height h whose top-left is near (x, y). The
        /// Graphics is scaled by w / 200 and h / 200, plus an extra vertical factor, and the target
        /// point is divided by the same factors so it lands back at (x, y) in pixels, less fixed
        /// glyph offsets. Example: x 80 and w 32 give 80 * 200 / 32 - 67 = 433, which the 0.16
        /// scale maps to about 69.3 pixels. ResetTransform then clears every transform on the
        /// Graphics.
        /// </summary>
        public void drawT(Graphics e, float x, float y, float w, float h)
        {
            Font font = new Font("Arial", 263f, FontStyle.Bold, GraphicsUnit.Point);
            e.ScaleTransform(w / 200f, h / 200f);
            e.ScaleTransform(1f, 0.797f);
            e.DrawString("T", font, Brushes.Red, ((x * 200f) / w) - 67f, (float) ((((y * 200f) / h) - 53f) / 0.797));
            e.ResetTransform();
            font.Dispose();
        }

        /// <summary>
        /// Same scheme as drawT, with its own font size, vertical factor, offsets and green brush.
        /// </summary>
        public void drawA(Graphics e, float x, float y, float w, float h)
        {
            Font font = new Font("Arial", 210f, FontStyle.Bold, GraphicsUnit.Point);
            e.ScaleTransform(w / 200f, h / 200f);
            e.ScaleTransform(1f, 0.999f);
            e.DrawString("A", font, Brushes.Green, ((x * 200f) / w) - 47f, (float)((((y * 200f) / h) - 53f) / 0.999));
            e.ResetTransform();
            font.Dispose();
        }

        /// <summary>
        /// Same scheme as drawT, with its own font size, vertical factor, offsets and orange brush.
        /// </summary>
        public void drawG(Graphics e, float x, float y, float w, float h)
        {
            Font font = new Font("Arial", 224f, FontStyle.Bold, GraphicsUnit.Point);
            e.ScaleTransform(w / 200f, h / 200f);
            e.ScaleTransform(1f, 0.905f);
            e.DrawString("G", font, Brushes.Orange, (float)(((x * 200f) / w) - 64.5), (float)((((y * 200f) / h) - 48f) / 0.905));
            e.ResetTransform();
            font.Dispose();
        }

        /// <summary>
        /// Same scheme as drawT, with its own font size, vertical factor, offsets and blue brush.
        /// </summary>
        public void drawC(Graphics e, float x, float y, float w, float h)
        {
            Font font = new Font("Arial", 240f, FontStyle.Bold, GraphicsUnit.Point);
            e.ScaleTransform(w / 200f, h / 200f);
            e.ScaleTransform(1f, 0.845f);
            e.DrawString("C", font, Brushes.Blue, ((x * 200f) / w) - 68f, (float)((((y * 200f) / h) - 48f) / 0.845));
            e.ResetTransform();
            font.Dispose();
        }

        /// <summary>
        /// Copies the last generated output to the chosen path: a .jpeg extension gets
        /// myDNAlogo.jpg, and any other extension gets myDNAlogo.ps. Nothing is copied when the
        /// dialog returns no name or no myDNAlogo.jpg exists in dir; only the jpg's existence is
        /// checked.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoOptimization | MethodImplOptions.NoInlining)]
        private void Button4_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "JPEG (*.jpeg)|*.jpeg|PostScript (*.ps)|*.ps";
            dialog.ShowDialog();
            string fileName = dialog.FileName;
            string extension = Path.GetExtension(fileName);
            if (File.Exists(this.dir + @"\myDNAlogo.jpg") & (Operators.CompareString(fileName, "", false) != 0))
            {
                if (Operators.CompareString(extension, ".jpeg", false) == 0)
                {
                    FileSystem.FileCopy(this.dir + @"\myDNAlogo.jpg", fileName);
                }
                else
                {
                    FileSystem.FileCopy(this.dir + @"\myDNAlogo.ps", fileName);
                }
            }

        }

        /// <summary>
        /// Fills en[0] to en[24] with the values cal subtracts for 1 to 25 sequences. The Load
        /// event puts them in place before any CREATE click can run cal.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            this.en[0] = 2f;
            this.en[1] = 1.25f;
            this.en[2] = 0.8891f;
            this.en[3] = 0.67601f;
            this.en[4] = 0.53709f;
            this.en[5] = 0.44077f;
            this.en[6] = 0.371f;
            this.en[7] = 0.31871f;
            this.en[8] = 0.27845f;
            this.en[9] = 0.24672f;
            this.en[10] = 0.22121f;
            this.en[11] = 0.20034f;
            this.en[12] = 0.18301f;
            this.en[13] = 0.16841f;
            this.en[14] = 0.15597f;
            this.en[15] = 0.14525f;
            this.en[16] = 0.13592f;
            this.en[17] = 0.12773f;
            this.en[18] = 0.12048f;
            this.en[19] = 0.11402f;
            this.en[20] = 0.10823f;
            this.en[21] = 0.10301f;
            this.en[22] = 0.09828f;
            this.en[23] = 0.09396f;
            this.en[24] = 0.09002f;
        }

        /// <summary>
        /// Disposes the designer container, then always disposes the base form, even if the first
        /// step throws.
        /// </summary>
        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (this.components != null))
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Creates and lays out the controls and sets their starting values: y top 2, an 800 by 600
        /// picture, y unit 1, font 15, line width 0.5 and label option 1. Assigning each control
        /// through its property attaches its handler, so later lines such as RadioButton1.Checked =
        /// true already raise events. Enter runs CREATE through AcceptButton, and Esc runs CLEAR
        /// through CancelButton.
        /// </summary>
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.PictureBox1 = new PictureBox();
            this.Button2 = new Button();
            this.TextBox1 = new TextBox();
            this.TextBox2 = new TextBox();
            this.TextBox3 = new TextBox();
            this.TextBox4 = new TextBox();
            this.TextBox5 = new TextBox();
            this.TextBox6 = new TextBox();
            this.RadioButton1 = new RadioButton();
            this.RadioButton2 = new RadioButton();
            this.Button1 = new Button();
            this.Label1 = new Label();
            this.Label2 = new Label();
            this.Label3 = new Label();
            this.Label5 = new Label();
            this.Label6 = new Label();
            this.TextBox7 = new TextBox();
            this.CheckBox1 = new CheckBox();
            this.Label7 = new Label();
            this.Button3 = new Button();
            this.TextBox8 = new TextBox();
            this.Button4 = new Button();
            this.Label8 = new Label();
            this.Label9 = new Label();
            this.Label4 = new Label();
            this.Label10 = new Label();
            this.Label11 = new Label();
            this.TextBox9 = new TextBox();
            this.TextBox10 = new TextBox();
            this.TextBox11 = new TextBox();
            this.TextBox12 = new TextBox();
            this.Label12 = new Label();
            this.ComboBox2 = new ComboBox();
            ((System.ComponentModel.ISupportInitialize) this.PictureBox1).BeginInit();
            base.SuspendLayout();
            this.PictureBox1.AccessibleRole = AccessibleRole.ScrollBar;
            this.PictureBox1.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right;
            this.PictureBox1.BackColor = Color.Silver;
            this.PictureBox1.Image = My.Resources.Resources.By_Brarorio_Pelvetec1;
            this.PictureBox1.InitialImage = My.Resources.Resources.By_Brarorio_Pelvetec1;
            this.PictureBox1.Location = new Point(0x11f, 0xb);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new Size(0x1f1, 0x10c);
            this.PictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.PictureBox1.TabIndex = 0;
            this.PictureBox1.TabStop = false;
            this.Button2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.Button2.ForeColor = Color.Red;
            this.Button2.Location = new Point(0x1c, 0x17a);
            this.Button2.Name = "Button2";
            this.Button2.Size = new Size(130, 0x15);
            this.Button2.TabIndex = 0x17;
            this.Button2.Text = "C R E A T E";
            this.Button2.UseVisualStyleBackColor = true;
            this.TextBox1.Location = new Point(0x5f, 0x102);
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.Size = new Size(0x35, 0x15);
            this.TextBox1.TabIndex = 2;
            this.TextBox2.Location = new Point(0x40, 0x1ee);
            this.TextBox2.Name = "TextBox2";
            this.TextBox2.Size = new Size(0x4d, 0x15);
            this.TextBox2.TabIndex = 6;
            this.TextBox3.Location = new Point(0x40, 0x20b);
            this.TextBox3.Name = "TextBox3";
            this.TextBox3.Size = new Size(0x4d, 0x15);
            this.TextBox3.TabIndex = 7;
            this.TextBox4.Location = new Point(0xa9, 0x20b);
            this.TextBox4.Name = "TextBox4";
            this.TextBox4.Size = new Size(0x4d, 0x15);
            this.TextBox4.TabIndex = 9;
            this.TextBox4.Text = "2";
            this.TextBox5.Location = new Point(0x1d, 0x1b4);
            this.TextBox5.Name = "TextBox5";
            this.TextBox5.Size = new Size(0x4d, 0x15);
            this.TextBox5.TabIndex = 4;
            this.TextBox5.Text = "800";
            this.TextBox6.Location = new Point(0x86, 0x1b4);
            this.TextBox6.Name = "TextBox6";
            this.TextBox6.Size = new Size(0x4d, 0x15);
            this.TextBox6.TabIndex = 5;
            this.TextBox6.Text = "600";
            this.RadioButton1.AutoSize = true;
            this.RadioButton1.Checked = true;
            this.RadioButton1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.RadioButton1.Location = new Point(0x1c, 0x126);
            this.RadioButton1.Name = "RadioButton1";
            this.RadioButton1.Size = new Size(0x2e, 0x11);
            this.RadioButton1.TabIndex = 32;
            this.RadioButton1.TabStop = true;
            this.RadioButton1.Text = "Bits";
            this.RadioButton1.UseVisualStyleBackColor = true;
            this.RadioButton2.AutoSize = true;
            this.RadioButton2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.RadioButton2.Location = new Point(0x55, 0x126);
            this.RadioButton2.Name = "RadioButton2";
            this.RadioButton2.Size = new Size(0x54, 0x11);
            this.RadioButton2.TabIndex = 33;
            this.RadioButton2.Text = "Frequency";
            this.RadioButton2.UseVisualStyleBackColor = true;
            this.Button1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.Button1.Location = new Point(0xa9, 0xe2);
            this.Button1.Name = "Button1";
            this.Button1.Size = new Size(100, 0x15);
            this.Button1.TabIndex = 31;
            this.Button1.Text = "OpenFile";
            this.Button1.UseVisualStyleBackColor = true;
            this.Label1.AutoSize = true;
            this.Label1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.Label1.Location = new Point(0x1b, 0x104);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(0x3e, 13);
            this.Label1.TabIndex = 0x22;
            this.Label1.Text = "Start from";
            this.Label2.AutoSize = true;
            this.Label2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.Label2.Location = new Point(0x1c, 0x1f4);
            this.Label2.Name = "Label2";
            this.Label2.Size = new Size(0x1b, 13);
            this.Label2.TabIndex = 0x14;
            this.Label2.Text = "Min";
            this.Label3.AutoSize = true;
            this.Label3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.Label3.Location = new Point(0x1c, 0x20f);
            this.Label3.Name = "Label3";
            this.Label3.Size = new Size(30, 13);
            this.Label3.TabIndex = 0xd;
            this.Label3.Text = "Max";
            this.Label5.AutoSize = true;
            this.Label5.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.Label5.Location = new Point(0x1a, 421);
            this.Label5.Name = "Label5";
            this.Label5.Size = new Size(0x39, 13);
            this.Label5.TabIndex = 15;
            this.Label5.Text = "picWidth";
            this.Label6.AutoSize = true;
            this.Label6.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.Label6.Location = new Point(0x83, 421);
            this.Label6.Name = "Label6";
            this.Label6.Size = new Size(0x3d, 13);
            this.Label6.TabIndex = 0x10;
            this.Label6.Text = "picHeight";
            this.TextBox7.Enabled = false;
            this.TextBox7.Location = new Point(0xa9, 340);
            this.TextBox7.Name = "TextBox7";
            this.TextBox7.Size = new Size(100, 0x15);
            this.TextBox7.TabIndex = 3;
            this.CheckBox1.AutoSize = true;
            this.CheckBox1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.CheckBox1.Location = new Point(0x1c, 342);
            this.CheckBox1.Name = "CheckBox1";
            this.CheckBox1.Size = new Size(130, 0x11);
            this.CheckBox1.TabIndex = 0x12;
            this.CheckBox1.Text = "Compensated logo";
            this.CheckBox1.UseVisualStyleBackColor = true;
            this.Label7.AutoSize = true;
            this.Label7.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.Label7.Location = new Point(0xa6, 325);
            this.Label7.Name = "Label7";
            this.Label7.Size = new Size(0x5c, 13);
            this.Label7.TabIndex = 0x13;
            this.Label7.Text = "GC content (%)";
            this.Button3.DialogResult = DialogResult.Cancel;
            this.Button3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.Button3.Location = new Point(0x1c, 0xe2);
            this.Button3.Name = "Button3";
            this.Button3.Size = new Size(0x4b, 0x15);
            this.Button3.TabIndex = 20;
            this.Button3.Text = "CLEAR";
            this.Button3.UseVisualStyleBackColor = true;
            this.TextBox8.Location = new Point(0x1c, 11);
            this.TextBox8.Multiline = true;
            this.TextBox8.Name = "TextBox8";
            this.TextBox8.ScrollBars = ScrollBars.Vertical;
            this.TextBox8.Size = new Size(0xf1, 0xce);
            this.TextBox8.TabIndex = 1;
            this.Button4.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.Button4.Location = new Point(0xa9, 0x17a);
            this.Button4.Name = "Button4";
            this.Button4.Size = new Size(100, 0x15);
            this.Button4.TabIndex = 0x18;
            this.Button4.Text = "SAVE";
            this.Button4.UseVisualStyleBackColor = true;
            this.Label8.AutoSize = true;
            this.Label8.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.Label8.Location = new Point(0x4e, 474);
            this.Label8.Name = "Label8";
            this.Label8.Size = new Size(0x29, 13);
            this.Label8.TabIndex = 0x19;
            this.Label8.Text = "X axis";
            this.Label9.AutoSize = true;
            this.Label9.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.Label9.Location = new Point(0xba, 474);
            this.Label9.Name = "Label9";
            this.Label9.Size = new Size(0x29, 13);
            this.Label9.TabIndex = 0x1a;
            this.Label9.Text = "Y axis";
            this.Label4.AutoSize = true;
            this.Label4.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.Label4.Location = new Point(0x1b, 555);
            this.Label4.Name = "Label4";
            this.Label4.Size = new Size(30, 13);
            this.Label4.TabIndex = 0x1b;
            this.Label4.Text = "Unit";
            this.Label10.AutoSize = true;
            this.Label10.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.Label10.Location = new Point(0x1b, 582);
            this.Label10.Name = "Label10";
            this.Label10.Size = new Size(0x20, 13);
            this.Label10.TabIndex = 0x1c;
            this.Label10.Text = "Font";
            this.Label11.AutoSize = true;
            this.Label11.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.Label11.Location = new Point(0x85, 582);
            this.Label11.Name = "Label11";
            this.Label11.Size = new Size(0x1f, 13);
            this.Label11.TabIndex = 0x1d;
            this.Label11.Text = "Line";
            this.TextBox9.Location = new Point(0x40, 552);
            this.TextBox9.Name = "TextBox9";
            this.TextBox9.Size = new Size(0x4d, 0x15);
            this.TextBox9.TabIndex = 8;
            this.TextBox10.Location = new Point(0xa9, 552);
            this.TextBox10.Name = "TextBox10";
            this.TextBox10.Size = new Size(0x4d, 0x15);
            this.TextBox10.TabIndex = 10;
            this.TextBox10.Text = "1";
            this.TextBox11.Location = new Point(0x40, 580);
            this.TextBox11.Multiline = true;
            this.TextBox11.Name = "TextBox11";
            this.TextBox11.Size = new Size(0x27, 0x13);
            this.TextBox11.TabIndex = 11;
            this.TextBox11.Text = "15";
            this.TextBox12.Location = new Point(0xa9, 580);
            this.TextBox12.Name = "TextBox12";
            this.TextBox12.Size = new Size(0x4d, 0x15);
            this.TextBox12.TabIndex = 12;
            this.TextBox12.Text = "0.5";
            this.Label12.AutoSize = true;
            this.Label12.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.Label12.Location = new Point(0x1b, 0x261);
            this.Label12.Name = "Label12";
            this.Label12.Size = new Size(0x4d, 13);
            this.Label12.TabIndex = 0x25;
            this.Label12.Text = "Label option";
            this.ComboBox2.FormattingEnabled = true;
            this.ComboBox2.Items.AddRange(new object[] { "0", "1" });
            this.ComboBox2.Location = new Point(0x6f, 0x25e);
            this.ComboBox2.Name = "ComboBox2";
            this.ComboBox2.Size = new Size(0x25, 20);
            this.ComboBox2.TabIndex = 13;
            this.ComboBox2.Text = "1";
            base.AcceptButton = this.Button2;
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.BackColor = SystemColors.ControlLight;
            base.CancelButton = this.Button3;
            base.ClientSize = new Size(1202, 0x29a);
            base.Controls.Add(this.ComboBox2);
            base.Controls.Add(this.Label12);
            base.Controls.Add(this.TextBox12);
            base.Controls.Add(this.TextBox11);
            base.Controls.Add(this.TextBox10);
            base.Controls.Add(this.TextBox9);
            base.Controls.Add(this.Label11);
            base.Controls.Add(this.Label10);
            base.Controls.Add(this.Label4);
            base.Controls.Add(this.Label9);
            base.Controls.Add(this.Label8);
            base.Controls.Add(this.Button4);
            base.Controls.Add(this.TextBox8);
            base.Controls.Add(this.Button2);
            base.Controls.Add(this.Button3);
            base.Controls.Add(this.Label7);
            base.Controls.Add(this.CheckBox1);
            base.Controls.Add(this.TextBox7);
            base.Controls.Add(this.Label6);
            base.Controls.Add(this.Label5);
            base.Controls.Add(this.Label3);
            base.Controls.Add(this.Label2);
            base.Controls.Add(this.Label1);
            base.Controls.Add(this.Button1);
            base.Controls.Add(this.RadioButton2);
            base.Controls.Add(this.RadioButton1);
            base.Controls.Add(this.TextBox6);
            base.Controls.Add(this.TextBox5);
            base.Controls.Add(this.TextBox4);
            base.Controls.Add(this.TextBox3);
            base.Controls.Add(this.TextBox2);
            base.Controls.Add(this.TextBox1);
            base.Controls.Add(this.PictureBox1);
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.Name = "Form1";
            this.Text = "DNA logo";
            ((System.ComponentModel.ISupportInitialize) this.PictureBox1).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Controls with no handler use plain property pairs over their backing fields.
        /// </summary>
        internal virtual PictureBox PictureBox1
        {
            get
            {
                return this._PictureBox1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._PictureBox1 = value;
            }
        }

        /// <summary>
        /// The setter detaches CREATE_Click from the previous button and attaches it to the new
        /// one, so replacing the control moves the Click wiring with it.
        /// </summary>
        internal virtual Button Button2
        {
            get
            {
                return this._Button2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.CREATE_Click);
                Button button = this._Button2;
                if (button != null)
                {
                    button.Click -= handler;
                }
                this._Button2 = value;
                button = this._Button2;
                if (button != null)
                {
                    button.Click += handler;
                }
            }
        }

        internal virtual TextBox TextBox1
        {
            get
            {
                return this._TextBox1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._TextBox1 = value;
            }
        }

        internal virtual TextBox TextBox2
        {
            get
            {
                return this._TextBox2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._TextBox2 = value;
            }
        }

        internal virtual TextBox TextBox3
        {
            get
            {
                return this._TextBox3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._TextBox3 = value;
            }
        }

        internal virtual TextBox TextBox4
        {
            get
            {
                return this._TextBox4;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._TextBox4 = value;
            }
        }

        internal virtual TextBox TextBox5
        {
            get
            {
                return this._TextBox5;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._TextBox5 = value;
            }
        }

        internal virtual TextBox TextBox6
        {
            get
            {
                return this._TextBox6;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._TextBox6 = value;
            }
        }

        /// <summary>
        /// Same pattern, keeping RadioButton1_CheckedChanged on whichever control is current.
        /// </summary>
        internal virtual RadioButton RadioButton1
        {
            get
            {
                return this._RadioButton1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.RadioButton1_CheckedChanged);
                RadioButton button = this._RadioButton1;
                if (button != null)
                {
                    button.CheckedChanged -= handler;
                }
                this._RadioButton1 = value;
                button = this._RadioButton1;
                if (button != null)
                {
                    button.CheckedChanged += handler;
                }
            }
        }

        /// <summary>
        /// Same pattern, keeping RadioButton2_CheckedChanged on whichever control is current.
        /// </summary>
        internal virtual RadioButton RadioButton2
        {
            get
            {
                return this._RadioButton2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.RadioButton2_CheckedChanged);
                RadioButton button = this._RadioButton2;
                if (button != null)
                {
                    button.CheckedChanged -= handler;
                }
                this._RadioButton2 = value;
                button = this._RadioButton2;
                if (button != null)
                {
                    button.CheckedChanged += handler;
                }
            }
        }

        /// <summary>
        /// Same pattern for openfile_Click, the handler behind the OpenFile button.
        /// </summary>
        internal virtual Button Button1
        {
            get
            {
                return this._Button1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.openfile_Click);
                Button button = this._Button1;
                if (button != null)
                {
                    button.Click -= handler;
                }
                this._Button1 = value;
                button = this._Button1;
                if (button != null)
                {
                    button.Click += handler;
                }
            }
        }

        internal virtual Label Label1
        {
            get
            {
                return this._Label1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label1 = value;
            }
        }

        internal virtual Label Label2
        {
            get
            {
                return this._Label2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label2 = value;
            }
        }

        internal virtual Label Label3
        {
            get
            {
                return this._Label3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label3 = value;
            }
        }

        internal virtual Label Label5
        {
            get
            {
                return this._Label5;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label5 = value;
            }
        }

        internal virtual Label Label6
        {
            get
            {
                return this._Label6;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label6 = value;
            }
        }

        internal virtual TextBox TextBox7
        {
            get
            {
                return this._TextBox7;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._TextBox7 = value;
            }
        }

        /// <summary>
        /// Same pattern, keeping CheckBox1_CheckedChanged wired to the compensated checkbox.
        /// </summary>
        internal virtual CheckBox CheckBox1
        {
            get
            {
                return this._CheckBox1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.CheckBox1_CheckedChanged);
                CheckBox box = this._CheckBox1;
                if (box != null)
                {
                    box.CheckedChanged -= handler;
                }
                this._CheckBox1 = value;
                box = this._CheckBox1;
                if (box != null)
                {
                    box.CheckedChanged += handler;
                }
            }
        }

        internal virtual Label Label7
        {
            get
            {
                return this._Label7;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label7 = value;
            }
        }

        /// <summary>
        /// Same pattern for Button3_Click, the CLEAR button.
        /// </summary>
        internal virtual Button Button3
        {
            get
            {
                return this._Button3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.Button3_Click);
                Button button = this._Button3;
                if (button != null)
                {
                    button.Click -= handler;
                }
                this._Button3 = value;
                button = this._Button3;
                if (button != null)
                {
                    button.Click += handler;
                }
            }
        }

        /// <summary>
        /// Same pattern for TextChanged, so every edit of the input box reaches
        /// textbox8_TextChanged.
        /// </summary>
        internal virtual TextBox TextBox8
        {
            get
            {
                return this._TextBox8;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.textbox8_TextChanged);
                TextBox box = this._TextBox8;
                if (box != null)
                {
                    box.TextChanged -= handler;
                }
                this._TextBox8 = value;
                box = this._TextBox8;
                if (box != null)
                {
                    box.TextChanged += handler;
                }
            }
        }

        /// <summary>
        /// Same pattern for Button4_Click, the SAVE button.
        /// </summary>
        internal virtual Button Button4
        {
            get
            {
                return this._Button4;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.Button4_Click);
                Button button = this._Button4;
                if (button != null)
                {
                    button.Click -= handler;
                }
                this._Button4 = value;
                button = this._Button4;
                if (button != null)
                {
                    button.Click += handler;
                }
            }
        }

        internal virtual Label Label8
        {
            get
            {
                return this._Label8;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label8 = value;
            }
        }

        internal virtual Label Label9
        {
            get
            {
                return this._Label9;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label9 = value;
            }
        }

        internal virtual Label Label4
        {
            get
            {
                return this._Label4;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label4 = value;
            }
        }

        internal virtual Label Label10
        {
            get
            {
                return this._Label10;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label10 = value;
            }
        }

        internal virtual Label Label11
        {
            get
            {
                return this._Label11;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label11 = value;
            }
        }

        internal virtual TextBox TextBox9
        {
            get
            {
                return this._TextBox9;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._TextBox9 = value;
            }
        }

        internal virtual TextBox TextBox10
        {
            get
            {
                return this._TextBox10;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._TextBox10 = value;
            }
        }

        internal virtual TextBox TextBox11
        {
            get
            {
                return this._TextBox11;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._TextBox11 = value;
            }
        }

        internal virtual TextBox TextBox12
        {
            get
            {
                return this._TextBox12;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._TextBox12 = value;
            }
        }

        internal virtual Label Label12
        {
            get
            {
                return this._Label12;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label12 = value;
            }
        }

        internal virtual ComboBox ComboBox2
        {
            get
            {
                return this._ComboBox2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._ComboBox2 = value;
            }
        }
    }
}
