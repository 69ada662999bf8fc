/*
 * Builds crane lift drawings as DXF files with netDxf: side elevations and plan views for two
 * crane templates (the LDD and QCD methods), plus a rigging detail view. The caller fills the
 * public fields first, with lengths in metres and angles in degrees, and then calls one Draw
 * method. Each method creates a fresh DxfDocument and loads template DXF files from Dwg\LiftDraw
 * under the startup folder as blocks. It inserts them at positions and scales worked out from the
 * fields times 1000, adds dimensions and leaders, and saves to a fixed path. The methods write
 * results back into fields such as LH2, SH3, R, h0 and g1–g4, so later calls see them. Every
 * method catches any exception and shows it in a message box instead of throwing.
 */
using netDxf;
using netDxf.Blocks;
using netDxf.Entities;
using netDxf.Tables;
using System;
using System.Windows.Forms;

namespace 吊装助理
{
    /// <summary>
    /// One instance carries state from call to call, because the draw methods both read and
    /// overwrite its fields. For example, a call with IsPHL false leaves LH2 and SH3 at zero for
    /// every later call until the caller sets them again. Fields are read only when a method runs,
    /// so every input must be set before the call.
    /// </summary>
    class DrawliftCad
    {
        /// <summary>
        /// Both elevation methods, DrawliftCadLDDLiMianTu and DrawliftCadQCDLiMianTu, save to this
        /// one path. Running one after the other replaces the first file.
        /// </summary>
        public string dxfpath = Application.StartupPath + "\\Dwg\\LiftDraw\\Qichediao.dxf";//装配图dxf保存路径
        /// <summary>
        /// Every template path is built once, at construction, from Application.StartupPath.
        /// Block.Load reads the file only when a draw method runs, so a missing file shows up then
        /// as an exception, which that method's catch reports in a message box.
        /// </summary>
        string zhubi01path = Application.StartupPath + "\\Dwg\\LiftDraw\\zhubi01.dxf";//主臂01
        string Caozuoshi01path = Application.StartupPath + "\\Dwg\\LiftDraw\\Caozuoshi01.dxf";//操作室01
        string Car01path = Application.StartupPath + "\\Dwg\\LiftDraw\\Car01.dxf";//汽车下车01
        string Car03path = Application.StartupPath + "\\Dwg\\LiftDraw\\Car03.dxf";//汽车下车02
        string Zhitui02path = Application.StartupPath + "\\Dwg\\LiftDraw\\Zhitui02.dxf";//支腿02
        string Fubi01path = Application.StartupPath + "\\Dwg\\LiftDraw\\Fubi01.dxf";//副臂01
        string Zhizuo01path = Application.StartupPath + "\\Dwg\\LiftDraw\\Zhizuo01.dxf";//支座01
        string Gangsishun01path = Application.StartupPath + "\\Dwg\\LiftDraw\\Gangsishun01.dxf";//钢丝绳01
        string Dimian01path = Application.StartupPath + "\\Dwg\\LiftDraw\\Dimian01.dxf";//地面01
        string Diaogou01path = Application.StartupPath + "\\Dwg\\LiftDraw\\Diaogou01.dxf";//吊钩01
        string Diaogou02path = Application.StartupPath + "\\Dwg\\LiftDraw\\Diaogou02.dxf";//吊钩02
        string Diaogou03path = Application.StartupPath + "\\Dwg\\LiftDraw\\Diaogou03.dxf";//吊钩03
        string Gangsishun02path = Application.StartupPath + "\\Dwg\\LiftDraw\\Gangsishun02.dxf";//钢丝绳02
        string Pinghengliang01path = Application.StartupPath + "\\Dwg\\LiftDraw\\Pinghengliang01.dxf";//平衡梁01
        string PinghenglangxiabuGss01path = Application.StartupPath + "\\Dwg\\LiftDraw\\PinghenglangxiabuGss01.dxf";//平衡梁下部钢丝绳01
        string Diaowu01path = Application.StartupPath + "\\Dwg\\LiftDraw\\Diaowu01.dxf";//吊物01
        string Zhangaiwu01path = Application.StartupPath + "\\Dwg\\LiftDraw\\Zhangaiwu01.dxf";//障碍物01
        //输入
        public string Ttype = "";//工作级别
        public string Lifttype = "";//起重机类型
        public double Maxlift = 0;//最大起重量
        public double MaxM = 0;//最大起重力矩
        public double BiL = 0;//臂长
        public double MaxL = 0;//最大长度
        public double BiW = 0;//臂宽
        public double MinR = 0;//最小回转半径
        public double MaxR = 0;//最大回转半径
        /// <summary>
        /// E, in metres, is the drop from the drawing origin (0,0), where the boom pivots, down to
        /// the ground line. The elevations place the ground, the support and the obstacle base at y
        /// = −1000·E, and several dimension offsets grow with E.
        /// </summary>
        public double E = 0;//高度
        /// <summary>
        /// L0 shifts parts horizontally by 1000·L0 in the elevations (plus for the LDD elevation,
        /// minus for QCD). In the plan views it is added to the horizontal reach (LDD) or
        /// subtracted from it (QCD) when sizing the straight boom and the circle radius R.
        /// </summary>
        public double L0 = 0;//配重长度
        public double CarL = 0;//汽车长度
        /// <summary>
        /// CarW sizes the cab width in both plan views and the carrier width in the QCD plan and
        /// side-on elevation. The LDD plan's tail block uses 3/5 of it.
        /// </summary>
        public double CarW = 0;//汽车宽度
        public double CarH = 0;//汽车高度
        public double CarZW = 0;//汽车支腿纵向长度
        public double CarZL = 0;//汽车支腿横向长度
        public double CarWeight = 0;//汽车整机重量
        public double Xheight = 0;//吊具高度
        /// <summary>
        /// RotateWR sets the cab X scale in both plan views and the X scale of the LDD tail blocks.
        /// It is also the length of the LDD plan's tail dimension.
        /// </summary>
        public double RotateWR = 0;//回转中心到车尾后端距离
        public double Q1 = 0;//在支腿长度小于0.75Lb时相应的作用于支腿上的最大载荷
        public double Q2 = 0;//在支腿长度尺度不小于0.75Lb时相应的作用于支腿上的最大载荷
        public double qp = 0;//配重弧形拉板支撑台承受的最大载荷
        public double qs = 0;//配重起重工况下配重滑块组件承受的最大载荷
        public double qg = 0;//防钝角挤压装置滚轮组承载的最大载荷
        public double qq = 0;//配重起吊绑扎带承受的最大载荷
        /// <summary>
        /// h1 to h4 are only summed to fix the hook height in the elevations. h1 is also used,
        /// without ×1000, as the support block's Y scale.
        /// </summary>
        public double h1 = 0;//上层钢丝绳长度
        public double h2 = 0;//下层钢丝绳长度
        public double h3 = 0;//上层钢丝绳与下层钢丝绳之间的吊重竖直方向尺寸
        public double h4 = 0;//主支撑悬架中心线到配重支撑销轴轴线的竖直方向尺寸
        public double g = 0;//第一支撑用于缩小长度的尺寸
        //手动输入部分
        public double L = 0;//臂架长度
        /// <summary>
        /// Both plan-view methods overwrite this field with the radius of the reach circle they
        /// draw, in metres × 1000.
        /// </summary>
        public double R = 0;//起重计算半径
        public double H = 0;//吊钩起升高度 
        public double h = 0;//吊钩下放高度
        /// <summary>
        /// f and g together place the support block. In the plan views it sits at x = −1000·(f +
        /// g); the elevations also bring L0 in, with opposite signs for LDD and QCD.
        /// </summary>
        public double f = 0;//第一支撑用于伸出的尺寸
        public double H1 = 0;//吊物高度
        public double W = 0;//吊物宽度
        public double L1 = 0;//吊物长度
        public double a = 0;//臂架铰点至起重机的水平距离
        public double G = 0;//吊物重量
        /// <summary>
        /// The elevation methods overwrite this field with the perpendicular distance, in metres ×
        /// 1000, from the load's top corner to the main boom line. After a draw call it holds that
        /// distance rather than the value described beside it.
        /// </summary>
        public double g1 = 0;//上下两层钢丝绳之间的长度,当为反背架式吊索时长度=上下层钢丝绳长度之和+副臂拉杆长度
        public double Q = 0;//载荷
        public double M = 0;//起重力矩
        public double xh = 0;//吊具高度
        public double e1 = 0.85;//配重料块紧固系数
        public string Result = "";//计算结果报告单
        public string reportname = "钢丝绳选型计算报告";//钢丝绳选型计算报告名称
        public string yt = "无绕曲吊索";//用途
        public string companyname = "";//单位名称
        public string projectname = "";//项目名称
        public string author = "";//单位名称
        public string phone = "";//联系方式
        public string ImagePath = "";
        /// <summary>
        /// When true, the obstacle block is inserted and the obstacle clearance and position
        /// dimensions are added. g2 and g4 only reach the drawing in this case.
        /// </summary>
        public bool Isbz = false;//是否需要考虑净空尺寸（主要是满足转场时的运输要求）
        /// <summary>
        /// Selects the spreader-beam rig. When false, the elevation and rigging methods zero LH2
        /// and SH3, so the load hangs directly SH2·1000 below the hook, and the beam and lower-rope
        /// blocks are skipped.
        /// </summary>
        public bool IsPHL = false;//当吊物长度大于5米时，平衡梁方式绕力小
        //计算绘图需要
        public double a1 = 0;//主臂的角度
        /// <summary>
        /// E1 is added to half the boom width to size the boom blocks' Y scale. The LDD elevation
        /// also uses that sum to tilt its boom-head joining line by an angle jd.
        /// </summary>
        public double E1 = 0;//转台中心高度
        public double Hz = 0;
        /// <summary>
        /// Dimension text height in drawing units. The rigging view halves it with integer
        /// division, as it does arrowSize: 250 becomes 125 and 200 becomes 100.
        /// </summary>
        public int textHeight = 250;//标注文字高度
        public int arrowSize = 200;//标注箭头大小
        /// <summary>
        /// Every draw method recomputes R1 and R2 from BiW at its start, so these initial values
        /// only last until the first call.
        /// </summary>
        private double R1 = 60;//车尾宽度一半
        private double R2 = 100;//副臂根部铰点到后部支腿的水平距离
        private double R3 = 614;//配重尾部到回转中心的水平距离
        private double R4 = 300;//配重块长度的一半
        public double zawhd = 300;//吊具高度
        public double DWk = 2000;//吊物尺寸
        /// <summary>
        /// The elevation methods write g1–g4. g1 and g2 are the perpendicular distances from the
        /// load corner and from the obstacle top to the main boom line; g3 and g4 are the same
        /// distances to the jib line. With no jib, g3 equals g1 and g4 equals g2.
        /// </summary>
        public double g2 = 0;//吊钩到臂架顶点的水平距离
        public double a4 = -60;//配重纵向尺寸
        /// <summary>
        /// Jib length in metres. Any value above zero switches on the jib block, the jib dimensions
        /// and, in the LDD elevation, the second boom template. At zero the jib tip is the main
        /// boom tip, and the jib's height term h7 is 0.
        /// </summary>
        public double FubiL = 0;//副臂长度
        /// <summary>
        /// Jib offset from the main boom in degrees; the jib rises at b = a1 − a2. With a2 = 0 the
        /// jib lies in line with the boom, and the jib clearance and boom-to-jib angle dimensions
        /// are left out.
        /// </summary>
        public double a2 = 0;//副臂相对主臂的角度
        /// <summary>
        /// Used directly, with no ×1000, as the support block's X scale in the elevations. It is
        /// also one of the widths, times 1000, that decide how far left the vertical dimensions
        /// stand.
        /// </summary>
        public double ZW1 = 0;//主支撑总宽度，用于绘制吊物与支撑之间的水平尺寸线
        public double ZL1 = 0;//主支撑宽度
        /// <summary>
        /// SH2 and SW2 are the height and spread, in metres, of the upper rope legs. The hook sits
        /// at the top of the legs, and the beam or load top sits SH2·1000 below the hook.
        /// </summary>
        public double SH2 = 0;//上平衡梁钢丝绳高度
        public double SW2 = 0;//上平衡梁钢丝绳宽度
        /// <summary>
        /// The elevation and rigging methods zero this field whenever IsPHL is false, so it must be
        /// set again before a later spreader-beam drawing.
        /// </summary>
        public double LH2 = 0;//平衡梁高度
        public double LW2 = 0;//平衡梁宽度
        public double SH3 = 0;//下平衡梁钢丝绳高度
        public double SW3 = 0;//下平衡梁钢丝绳宽度
        /// <summary>
        /// Load height. It sets the Y scale of the elevation load block (×1000/2000) and, in the
        /// rigging view, the length of the load-height dimension.
        /// </summary>
        public double WH1 = 0;//吊物高度
        /// <summary>
        /// Load width in metres. It sets the load X scale (×1000/3000 in the elevations, ×1 in the
        /// plans) and the top corner, 500·WW1 right of the hook, where the clearance lines start.
        /// </summary>
        public double WW1 = 0;//吊物宽度
        public double WL1 = 0;//吊物长度
        /// <summary>
        /// Obstacle height. The obstacle top is drawn at y = 1000·(ZH3 − E), which is 1000·ZH3
        /// above the ground line.
        /// </summary>
        public double ZH3 = 0;//障碍物高度
        public double ZL3 = 0;//障碍物长度
        public double ZW3 = 0;//障碍物宽度
        /// <summary>
        /// Horizontal distance to the obstacle in metres. The plan views put the obstacle at x =
        /// −1000·ZLX, while the elevations also shift it by L0: plus for LDD, minus for QCD.
        /// </summary>
        public double ZLX = 0;//障碍物横向距离
        /// <summary>
        /// QsR and Qsj are the lifting radius in metres and the slew angle in degrees used by the
        /// plan views. The slewed load sits at (−1000·QsR·cos Qsj, 1000·QsR·sin Qsj), and the
        /// slewed boom, cab and load are all rotated by −Qsj.
        /// </summary>
        public double QsR = 0;//起升状态半径
        public double Qsj = 0;//起升状态角度
        /// <summary>
        /// IsshowZg gates the main-boom clearance dimensions. IsshowFg gates the jib ones, which
        /// also need FubiL &gt; 0 and a2 ≠ 0.
        /// </summary>
        public bool IsshowZg = true;//是否绘制主钩尺寸
        public bool IsshowFg = true;//是否绘制副钩尺寸
        /// <summary>
        /// Written by the elevation methods as the jib tip height minus 1000·(h1+h2+h3+h4−E). It is
        /// used as the first rope's length, so the hook always ends at y = 1000·(h1+h2+h3+h4−E),
        /// whatever the boom angles.
        /// </summary>
        public double h0 = 0;//副钩方式时1#钢丝绳的高度
        public double g3 = 0;//副钩方式下绘图的垂直尺寸
        public double g4 = 0;//副钩方式下绘图的垂直尺寸
        #region 汽车吊绘图参数
        /// <summary>
        /// Output path for the QCD plan view; each plan method writes only its own file.
        /// </summary>
        public string dxfpathQCDPingMianTu = Application.StartupPath + "\\Dwg\\LiftDraw\\QichediaoPingMianTu.dxf";//平面图dxf保存路径
        string zhubi02path = Application.StartupPath + "\\Dwg\\LiftDraw\\zhubi02.dxf";//主臂02
        string Caozuoshi02path = Application.StartupPath + "\\Dwg\\LiftDraw\\Caozuoshi02.dxf";//操作室02
        string Car02path = Application.StartupPath + "\\Dwg\\LiftDraw\\Car02.dxf";//汽车下车03
        string Zhitui01path = Application.StartupPath + "\\Dwg\\LiftDraw\\Zhitui01.dxf";//支腿01
        string Zhizuo02path = Application.StartupPath + "\\Dwg\\LiftDraw\\Zhizuo02.dxf";//支座02
        string Diaowu02path = Application.StartupPath + "\\Dwg\\LiftDraw\\Diaowu02.dxf";//吊物02
        string Diaowu03path = Application.StartupPath + "\\Dwg\\LiftDraw\\Diaowu03.dxf";//吊物03
        string zhubi03path = Application.StartupPath + "\\Dwg\\LiftDraw\\zhubi03.dxf";//主臂03
        string Caozuoshi03path = Application.StartupPath + "\\Dwg\\LiftDraw\\Caozuoshi03.dxf";//操作室03
        string Zhangaiwu02path = Application.StartupPath + "\\Dwg\\LiftDraw\\Zhangaiwu02.dxf";//障碍物02
        /// <summary>
        /// Rotation in degrees applied to the carrier and outrigger inserts in the plan views. The
        /// QCD elevation treats exactly 90 or 270 as a side-on case and swaps in a different
        /// carrier block plus an outrigger block.
        /// </summary>
        public double az = 0;//作业方向角度，即图形旋转方向
        public string dxfpathQCDSuoJuTu = Application.StartupPath + "\\Dwg\\LiftDraw\\QichediaoSuoJuTu.dxf";//索具图dxf保存路径
        /// <summary>
        /// Besides being the hook leader's text, this string picks the hook block. Text containing
        /// 球头 picks the second hook template, 双钩 picks the third, and anything else picks the
        /// first. The default value contains neither.
        /// </summary>
        public string Diaogou01T = "吊钩";//吊钩
        public string GangSiSun01T = "上部钢丝绳";//上部钢丝绳
        public string XieKou01T = "卸扣01";//卸扣01
        public string PingHengliang01T = "平衡梁";//平衡梁
        public string XieKou02T = "卸扣02";//卸扣02
        public string GangSiSun02T = "下部钢丝绳";//下部钢丝绳
        public string XieKou03T = "卸扣03";//卸扣03
        #endregion

        #region 轮胎式起重机绘图参数
        /// <summary>
        /// LDDZhubi01 and LDDZhubi02 are both loaded under the block name zhubi19. This works only
        /// because the elevation inserts just one of them.
        /// </summary>
        string LDDZhubi01path = Application.StartupPath + "\\Dwg\\LiftDraw\\LDDZhubi01.dxf";//主臂01
        string LDDZhubi02path = Application.StartupPath + "\\Dwg\\LiftDraw\\LDDZhubi02.dxf";//主臂02
        string LDDCaozuoshi01path = Application.StartupPath + "\\Dwg\\LiftDraw\\LDDCaozuoshi01.dxf";//操作室01
        string LDDCar01path = Application.StartupPath + "\\Dwg\\LiftDraw\\LDDCar01.dxf";//轮胎吊下车01
        string LDDChewei01path = Application.StartupPath + "\\Dwg\\LiftDraw\\LDDChewei01.dxf";//车尾01
        string LDDFubi01path = Application.StartupPath + "\\Dwg\\LiftDraw\\LDDFubi01.dxf";//副臂01
        string LDDFubi01CGpath = Application.StartupPath + "\\Dwg\\LiftDraw\\LDDFubi01CG.dxf";//副臂撑杆01
        string LDDCar01RWpath = Application.StartupPath + "\\Dwg\\LiftDraw\\LDDCar01RW.dxf";//轮胎吊下车01
        public string dxfpathLDDPingMianTu = Application.StartupPath + "\\Dwg\\LiftDraw\\LudaidiaoPingMianTu.dxf";//平面图dxf保存路径
        string LDDZhubi03path = Application.StartupPath + "\\Dwg\\LiftDraw\\LDDzhubi03.dxf";//主臂03
        string LDDZhubi04path = Application.StartupPath + "\\Dwg\\LiftDraw\\LDDzhubi04.dxf";//主臂04
        string LDDCaozuoshi02path = Application.StartupPath + "\\Dwg\\LiftDraw\\LDDCaozuoshi02.dxf";//操作室02
        string LDDCar02WRpath = Application.StartupPath + "\\Dwg\\LiftDraw\\LDDCar02RW.dxf";//轮胎吊下车02尾部
        string LDDCar02path = Application.StartupPath + "\\Dwg\\LiftDraw\\LDDCar02.dxf";//轮胎吊下车02
        string LDDCaozuoshi03path = Application.StartupPath + "\\Dwg\\LiftDraw\\LDDCaozuoshi03.dxf";//操作室03
        #endregion
        #region 轮胎式起重机绘图
        /// <summary>
        /// 绘制轮胎式起重机立面图
        /// </summary>
        public void DrawliftCadLDDLiMianTu()
        {
            // Works in stages: compute every part's insert data, set up layers and the dimension
            // style, insert the blocks, add the clearance and size dimensions, and join the cab to
            // the boom head, jib and tail with solid lines. It then saves to dxfpath.
            try
            {
                #region 导入块各参数
                // Each object[] holds the template path, insert X, insert Y, an angle, X scale, Y
                // scale and a label. The insert code reads only indexes 1, 2, 4 and 5 and sets
                // rotation itself. Scales divide the wanted size in metres × 1000 by a fixed
                // divisor per template. For example, L = 39 gives 1000·39/78000.002 ≈ 0.5 for this
                // boom's X scale.
                object[] zhubi01 = { LDDZhubi01path, 0, 0, a1, 1000 * L / 78000.002, 1000 * (BiW / 2 + E1) / 3509.0615, "主臂01" };
                object[] zhubi02 = { LDDZhubi02path, 0, 0, a1, 1000 * L / 78510.2444, 1000 * (BiW / 2 + E1) / 3509.0615, "主臂02" };
                // The jib starts at the main boom tip (−1000·L·cos a1, 1000·L·sin a1); L = 40 and
                // a1 = 60 give (−20000, 34641). Angles become radians through Math.PI / (180 /
                // a1). For a1 = 0 this yields 0 rather than an error, because 180/0 is positive
                // infinity in double arithmetic.
                object[] fubi01 = { LDDFubi01path, -1000 * L * Math.Cos(Math.PI / (180 / a1)), 1000 * L * Math.Sin(Math.PI / (180 / a1)), a2, 1000 * FubiL / 60019.6048, 1000 * (BiW / 4 + E1 / 2) / 3818.7888, "副臂01" };
                // The strut shares the jib's insert point and rotation but keeps scale 1 on both
                // axes, so it does not stretch with FubiL.
                object[] fubi01CG = { LDDFubi01CGpath, -1000 * L * Math.Cos(Math.PI / (180 / a1)), 1000 * L * Math.Sin(Math.PI / (180 / a1)), a2, 1, 1, "副臂撑杆01" };
                // The cab is sized from L0 and a quarter of E. The carrier and tail below use the
                // other three quarters and are inserted at y = −1000·E/4, offset 1000·L0 to the
                // right.
                object[] caozuoshi01 = { LDDCaozuoshi01path, 0, 0, a1, 1000 * L0 / 2492.6256, 1000 * E / 4 / 1267.18592648, "操作室01" };
                object[] car01 = { LDDCar01path, 1000 * L0, -1000 * E / 4, 0, CarL * 1000 / 15190.3879, 3 * E * 1000 / 4 / 3488.86893934, "车01" };
                object[] car01RW = { LDDCar01RWpath, 1000 * L0, -1000 * E / 4, 0, RotateWR * 1000 / 24993.6983, 3 * E * 1000 / 4 / 3488.86893934, "车尾01" };
                // The support insert lies on the ground line at x = −1000·(−L0 + f + g), which is
                // 1000·(L0 − f − g). Its scales ZW1 and h1 are used as given.
                object[] zhizuo01 = { Zhizuo01path, -1000 * (-L0 + f + g), -1000 * E, 0, ZW1, h1, "支座01" };
                // Worked example: jib tip at y = 40000, h1..h4 summing to 12 and E = 2 give h0 =
                // 40000 − 10000 = 30000. The rope block is then stretched to 30 in Y and the hook
                // lands at y = 10000, which is 12000 above the ground line.
                h0 = Convert.ToDouble(fubi01[2]) + 1000 * FubiL * Math.Sin(Math.PI / (180 / (a1 - a2))) - (h1 + h2 + h3 + h4 - E) * 1000;//副钩1#钢丝绳高度
                // The rope's top is the jib tip, x = main tip x − 1000·FubiL·cos(a1 − a2). With
                // FubiL = 0 both tip terms vanish and the rope hangs from the main boom tip.
                object[] gangsishun01 = { Gangsishun01path, Convert.ToDouble(fubi01[1]) - 1000 * FubiL * Math.Cos(Math.PI / (180 / (a1 - a2))), Convert.ToDouble(fubi01[2]) + 1000 * FubiL * Math.Sin(Math.PI / (180 / (a1 - a2))), 0, 1, h0 / 1000, "钢丝绳01" };
                // The ground block starts at the support insert point. Its X scale,
                // (L0+f+g+CarL)/10, is in metres and is not multiplied by 1000.
                object[] dimian01 = { Dimian01path, zhizuo01[1], zhizuo01[2], 0, (L0 + f + g + CarL) / 10, 1, "地面01" };
                object[] diaogou01 = { Diaogou01path, gangsishun01[1], Convert.ToDouble(gangsishun01[2]) - h0, 0, 1, 1, "吊钩01" };//副钩高度h0
                // The upper legs start at the hook point with scales SW2·1000/2000 and
                // SH2·1000/2000, so SW2 = SH2 = 2 gives scale 1 on both axes.
                object[] gangsishun02 = { Gangsishun02path, diaogou01[1], diaogou01[2], 0, SW2 * 1000 / 2000, SH2 * 1000 / 2000, "平衡梁上部钢丝绳" };
                // Must run before the beam, lower-rope and load positions below, because they
                // subtract LH2 and SH3. The zeroing also stays in the fields after this call.
                if (IsPHL == false)
                {
                    LH2 = 0;
                    SH3 = 0;
                }
                // The stack runs downward from the hook: the beam at hook − SH2·1000, the lower
                // rope at beam − LH2·1000, and the load top at lower rope − SH3·1000. SH2 = 2, LH2
                // = 0.3 and SH3 = 1.5 put the load top 3800 below the hook. With IsPHL false it is
                // 2000.
                object[] pinghengliang01 = { Pinghengliang01path, diaogou01[1], Convert.ToDouble(gangsishun02[2]) - SH2 * 1000, 0, LW2 * 1000 / 2184.75, (LH2) * 1000 / 148, "平衡梁01" };
                object[] pinghenglangxiabuGss01 = { PinghenglangxiabuGss01path, diaogou01[1], Convert.ToDouble(pinghengliang01[2]) - LH2 * 1000, 0, SW3 * 1000 / 2000, SH3 * 1000 / 1000, "平衡梁下部钢丝绳01" };
                object[] diaowu01 = { Diaowu01path, diaogou01[1], Convert.ToDouble(pinghenglangxiabuGss01[2]) - SH3 * 1000, 0, WW1 * 1000 / 3000, WH1 * 1000 / 2000, "吊物01" };
                // The obstacle stands on the ground line at x = 1000·(L0 − ZLX), scaled by ZW3
                // over 240 and ZH3 over 1, both times 1000.
                object[] zhangaiwu01 = { Zhangaiwu01path, -1000 * ZLX + L0 * 1000, -1000 * E, 0, ZW3 * 1000 / 240, ZH3 * 1000 / 1000, "障碍物01" };
                #endregion
                // BiL, R1 and R2 are fields, so these values persist after the call. The tdt
                // computed next equals L/2000; it only enlarges angular dimension radii by 20·tdt,
                // i.e. L/100 drawing units.
                BiL = L;
                R1 = BiW / 4 - 30;//车尾宽度一半
                R2 = BiW / 2 - 100;//副臂根部铰点到后部支腿的水平距离
                //文字标注相关变量
                double tdt = BiL / 2000;
                DxfDocument dwg = new DxfDocument();
                // Asks netDxf to build the graphic block behind each dimension entity, so the
                // saved file carries the dimension geometry.
                dwg.BuildDimensionBlocks = true;
                //实体图层
                netDxf.Tables.Layer layer01 = new netDxf.Tables.Layer("实体");
                // Four layers are set up: a heavier solid layer, a dashed layer for reference
                // lines, a centre-line layer and a green dimension layer. Reference lines below
                // use the dashed layer with LinetypeScale 500, so dashes show at the scale of a
                // drawing measured in thousands.
                layer01.Lineweight = netDxf.Lineweight.W30;
                layer01.Linetype = Linetype.Continuous;
                //虚线图层
                netDxf.Tables.Layer layer02 = new netDxf.Tables.Layer("虚线");
                layer02.Lineweight = netDxf.Lineweight.W15;
                layer02.Linetype = Linetype.Dashed;
                //中心线图层
                netDxf.Tables.Layer layer03 = new netDxf.Tables.Layer("中心线");
                layer03.Lineweight = netDxf.Lineweight.W15;
                layer03.Linetype = Linetype.Center;
                layer03.Color = AciColor.Blue;
                //标注图层
                netDxf.Tables.Layer layer04 = new netDxf.Tables.Layer("标注");
                layer04.Lineweight = netDxf.Lineweight.W15;
                layer04.Linetype = Linetype.Continuous;
                layer04.Color = AciColor.Green;
                //设置尺寸样式
                DimensionStyle strSty = DimensionStyle.Iso25;
                // Starts from netDxf's ISO-25 style, then applies textHeight and arrowSize and
                // centres the text above the dimension line. Every dimension in this method shares
                // this one style object.
                strSty.CenterMarkSize = 0;// 设置是否显示中心点
                strSty.TextHeight = textHeight;//设置文字高度 
                strSty.ArrowSize = arrowSize;//箭头大小
                strSty.TextOffset = 50;//文字距离尺寸的位置 
                strSty.TextOutsideAlign = false;
                strSty.ExtLineOffset = 50;//延伸线偏移距离
                strSty.TextHorizontalPlacement = DimensionStyleTextHorizontalPlacement.Centered;
                strSty.TextVerticalPlacement = DimensionStyleTextVerticalPlacement.Above;
                strSty.TextInsideAlign = true;
                strSty.TextDirection = DimensionStyleTextDirection.RightToLeft;
                #region 将各部件添加到方向
                // With a jib, the second boom template is inserted with its own X divisor;
                // otherwise the first one is. Both go in at the origin rotated by 360 − a1, which
                // is a clockwise turn of a1 degrees.
                if (FubiL > 0)
                {
                    Block zhubi002 = Block.Load(LDDZhubi02path, "zhubi19");
                    Insert zhubik02 = new Insert(zhubi002, new netDxf.Vector2(Convert.ToDouble(zhubi02[1]), Convert.ToDouble(zhubi02[2])));
                    zhubik02.Scale = new netDxf.Vector3(Convert.ToDouble(zhubi02[4]), Convert.ToDouble(zhubi02[5]), 1);
                    zhubik02.Rotation = 360 - a1;
                    // A block must be added to dwg.Blocks as well as its Insert entity. Block
                    // names loaded within one method are all different, since the DXF block table
                    // holds one block per name.
                    dwg.Blocks.Add(zhubi002);
                    dwg.AddEntity(zhubik02);
                }
                else
                {
                    Block zhubi001 = Block.Load(LDDZhubi01path, "zhubi19");
                    Insert zhubik01 = new Insert(zhubi001, new netDxf.Vector2(Convert.ToDouble(zhubi01[1]), Convert.ToDouble(zhubi01[2])));
                    zhubik01.Scale = new netDxf.Vector3(Convert.ToDouble(zhubi01[4]), Convert.ToDouble(zhubi01[5]), 1);
                    zhubik01.Rotation = 360 - a1;
                    dwg.Blocks.Add(zhubi001);
                    dwg.AddEntity(zhubik01);
                }
                //操作室01
                Block Caozuoshi001 = Block.Load(LDDCaozuoshi01path, "Caozuoshi2");
                // The cab, carrier and tail are inserted unrotated at their computed points. Only
                // the boom and jib turn with a1 and a2.
                Insert Caozuoshik001 = new Insert(Caozuoshi001, new netDxf.Vector2(Convert.ToDouble(caozuoshi01[1]), Convert.ToDouble(caozuoshi01[2])));
                Caozuoshik001.Scale = new netDxf.Vector3(Convert.ToDouble(caozuoshi01[4]), Convert.ToDouble(caozuoshi01[5]), 1);
                Caozuoshik001.Rotation = 0;
                dwg.Blocks.Add(Caozuoshi001);
                dwg.AddEntity(Caozuoshik001);
                //添加轮胎吊下车01
                Block LDDCar011 = Block.Load(LDDCar01path, "Car01");
                Insert LDDCar01k = new Insert(LDDCar011, new netDxf.Vector2(Convert.ToDouble(car01[1]), Convert.ToDouble(car01[2])));
                LDDCar01k.Scale = new netDxf.Vector3(Convert.ToDouble(car01[4]), Convert.ToDouble(car01[5]), 1);
                LDDCar01k.Rotation = 0;
                dwg.Blocks.Add(LDDCar011);
                dwg.AddEntity(LDDCar01k);
                //添加轮胎吊下车01尾部
                Block LDDCar011RW = Block.Load(LDDCar01RWpath, "Car01RW");
                Insert LDDCar01kRW = new Insert(LDDCar011RW, new netDxf.Vector2(Convert.ToDouble(car01RW[1]), Convert.ToDouble(car01RW[2])));
                LDDCar01kRW.Scale = new netDxf.Vector3(Convert.ToDouble(car01RW[4]), Convert.ToDouble(car01RW[5]), 1);
                LDDCar01kRW.Rotation = 0;
                dwg.Blocks.Add(LDDCar011RW);
                dwg.AddEntity(LDDCar01kRW);
                //副臂01
                if (FubiL > 0)
                {
                    // The jib and strut are drawn only when FubiL > 0. Their rotation of 360 − a1
                    // + a2 is a clockwise turn of a1 − a2, matching the jib direction used for the
                    // rope's top point.
                    Block Fubi111 = Block.Load(LDDFubi01path, "Fubi01");
                    Insert Fubik11 = new Insert(Fubi111, new netDxf.Vector2(Convert.ToDouble(fubi01[1]), Convert.ToDouble(fubi01[2])));
                    Fubik11.Scale = new netDxf.Vector3(Convert.ToDouble(fubi01[4]), Convert.ToDouble(fubi01[5]), 1);
                    Fubik11.Rotation = 360 - a1 + a2;
                    dwg.Blocks.Add(Fubi111);
                    dwg.AddEntity(Fubik11);
                    //副臂撑杆01
                    Block Fubi01CG1 = Block.Load(LDDFubi01CGpath, "Fubi01CG");
                    Insert Fubi01CGk = new Insert(Fubi01CG1, new netDxf.Vector2(Convert.ToDouble(fubi01CG[1]), Convert.ToDouble(fubi01CG[2])));
                    Fubi01CGk.Scale = new netDxf.Vector3(Convert.ToDouble(fubi01CG[4]), Convert.ToDouble(fubi01CG[5]), 1);
                    Fubi01CGk.Rotation = 360 - a1 + a2;
                    dwg.Blocks.Add(Fubi01CG1);
                    dwg.AddEntity(Fubi01CGk);
                }
                //支座01
                Block Zhizuo1 = Block.Load(Zhizuo01path, "Zhizuo01");
                // The remaining rigging parts follow the top-to-bottom order of the positions
                // computed above: support, first rope, ground, hook, then the upper legs.
                Insert Zhizuok1 = new Insert(Zhizuo1, new netDxf.Vector2(Convert.ToDouble(zhizuo01[1]), Convert.ToDouble(zhizuo01[2])));
                Zhizuok1.Scale = new netDxf.Vector3(Convert.ToDouble(zhizuo01[4]), Convert.ToDouble(zhizuo01[5]), 1);
                Zhizuok1.Rotation = 0;
                dwg.Blocks.Add(Zhizuo1);
                dwg.AddEntity(Zhizuok1);
                //钢丝绳01
                Block Gangsishun11 = Block.Load(Gangsishun01path, "Gangsishun01");
                Insert Gangsishun1 = new Insert(Gangsishun11, new netDxf.Vector2(Convert.ToDouble(gangsishun01[1]), Convert.ToDouble(gangsishun01[2])));
                Gangsishun1.Scale = new netDxf.Vector3(Convert.ToDouble(gangsishun01[4]), Convert.ToDouble(gangsishun01[5]), 1);
                Gangsishun1.Rotation = 0;
                dwg.Blocks.Add(Gangsishun11);
                dwg.AddEntity(Gangsishun1);
                //地面01
                Block Dimian11 = Block.Load(Dimian01path, "Dimian01");
                Insert Dimian1 = new Insert(Dimian11, new netDxf.Vector2(Convert.ToDouble(dimian01[1]), Convert.ToDouble(dimian01[2])));
                Dimian1.Scale = new netDxf.Vector3(Convert.ToDouble(dimian01[4]), Convert.ToDouble(dimian01[5]), 1);
                Dimian1.Rotation = 0;
                dwg.Blocks.Add(Dimian11);
                dwg.AddEntity(Dimian1);
                //吊钩01
                Block Diaogou11 = Block.Load(Diaogou01path, "Diaogou01");
                Insert Diaogou1 = new Insert(Diaogou11, new netDxf.Vector2(Convert.ToDouble(diaogou01[1]), Convert.ToDouble(diaogou01[2])));
                Diaogou1.Scale = new netDxf.Vector3(Convert.ToDouble(diaogou01[4]), Convert.ToDouble(diaogou01[5]), 1);
                Diaogou1.Rotation = 0;
                dwg.Blocks.Add(Diaogou11);
                dwg.AddEntity(Diaogou1);
                //钢丝绳02
                Block Gangsishun21 = Block.Load(Gangsishun02path, "Gangsishun02");
                Insert Gangsishun2 = new Insert(Gangsishun21, new netDxf.Vector2(Convert.ToDouble(gangsishun02[1]), Convert.ToDouble(gangsishun02[2])));
                Gangsishun2.Scale = new netDxf.Vector3(Convert.ToDouble(gangsishun02[4]), Convert.ToDouble(gangsishun02[5]), 1);
                Gangsishun2.Rotation = 0;
                dwg.Blocks.Add(Gangsishun21);
                dwg.AddEntity(Gangsishun2);
                // The beam and lower-rope blocks appear only with IsPHL. Without it their computed
                // positions still exist, but they collapse onto the load top because LH2 and SH3
                // are zero.
                if (IsPHL)
                {
                    //平衡梁01
                    Block Pinghengliang11 = Block.Load(Pinghengliang01path, "Pinghengliang01");
                    Insert Pinghengliang1 = new Insert(Pinghengliang11, new netDxf.Vector2(Convert.ToDouble(pinghengliang01[1]), Convert.ToDouble(pinghengliang01[2])));
                    Pinghengliang1.Scale = new netDxf.Vector3(Convert.ToDouble(pinghengliang01[4]), Convert.ToDouble(pinghengliang01[5]), 1);
                    Pinghengliang1.Rotation = 0;
                    dwg.Blocks.Add(Pinghengliang11);
                    dwg.AddEntity(Pinghengliang1);
                    //平衡梁下部钢丝绳01
                    Block Pinghenglangxiabu = Block.Load(PinghenglangxiabuGss01path, "PinghenglangxiabuGss01");
                    Insert Pinghengliangxiabu = new Insert(Pinghenglangxiabu, new netDxf.Vector2(Convert.ToDouble(pinghenglangxiabuGss01[1]), Convert.ToDouble(pinghenglangxiabuGss01[2])));
                    Pinghengliangxiabu.Scale = new netDxf.Vector3(Convert.ToDouble(pinghenglangxiabuGss01[4]), Convert.ToDouble(pinghenglangxiabuGss01[5]), 1);
                    Pinghengliangxiabu.Rotation = 0;
                    dwg.Blocks.Add(Pinghenglangxiabu);
                    dwg.AddEntity(Pinghengliangxiabu);
                }
                //添加吊物01
                Block diaowu011 = Block.Load(Diaowu01path, "Diaowu01");
                Insert diaowu01k = new Insert(diaowu011, new netDxf.Vector2(Convert.ToDouble(diaowu01[1]), Convert.ToDouble(diaowu01[2])));
                diaowu01k.Scale = new netDxf.Vector3(Convert.ToDouble(diaowu01[4]), Convert.ToDouble(diaowu01[5]), 1);
                diaowu01k.Rotation = 0;
                dwg.Blocks.Add(diaowu011);
                dwg.AddEntity(diaowu01k);
                // The obstacle block is inserted only with Isbz. The zhangaiwu01 values are still
                // read later, but only inside other Isbz branches.
                if (Isbz)
                {
                    //添加障碍物01
                    Block zhangaiwu011 = Block.Load(Zhangaiwu01path, "Zhangaiwu01");
                    Insert zhangaiwu01k = new Insert(zhangaiwu011, new netDxf.Vector2(Convert.ToDouble(zhangaiwu01[1]), Convert.ToDouble(zhangaiwu01[2])));
                    zhangaiwu01k.Scale = new netDxf.Vector3(Convert.ToDouble(zhangaiwu01[4]), Convert.ToDouble(zhangaiwu01[5]), 1);
                    zhangaiwu01k.Rotation = 0;
                    dwg.Blocks.Add(zhangaiwu011);
                    dwg.AddEntity(zhangaiwu01k);
                }
                #endregion
                #region 绘图二代
                // wx and no1 use the absolute value of the load X. This equals −X while the hook
                // hangs left of the origin (load X negative), so no1 is the distance from the
                // origin to the load's right top corner.
                double wx = Math.Abs(Convert.ToDouble(diaowu01[1]));//吊物顶部水平方向的直线与吊钩水平方向直线的距离
                double no1 = Math.Abs(Convert.ToDouble(diaowu01[1])) - WW1 / 2 * 1000;//吊物顶部左端水平长度
                // no2 and no4 describe the obstacle top corner the same way, as −X and Y of the
                // point (1000·(L0 − ZLX), 1000·(ZH3 − E)).
                double no2 = (ZLX - L0) * 1000;
                double no3 = Convert.ToDouble(diaowu01[2]);
                double no4 = (ZH3 - E) * 1000;
                double no5 = a1 - a2;
                // h6 + h7 is the jib tip height above the origin; with no jib, h7 is 0 and the sum
                // is the main tip height.
                double h6 = 1000 * L * Math.Sin(Math.PI / (180 / a1));//主臂下顶点到水平方向的距离
                double h7 = 1000 * FubiL * Math.Sin(Math.PI / (180 / (a1 - a2)));//副臂下顶点到水平方向的距离
                //当FubiL==0时
                if (FubiL > 0)
                {
                    // Expanding gives g1 = no1·sin a1 − no3·cos a1, which is the perpendicular
                    // distance from the load's right top corner to the main boom line through the
                    // origin. For example, a1 = 45°, no1 = 10000 and no3 = 2000 give (10000 −
                    // 2000)·0.7071 ≈ 5657.
                    g1 = (no1 * Math.Tan(Math.PI / (180 / a1)) - no3) * Math.Cos(Math.PI / (180 / a1));//主钩长度
                    // With b = a1 − a2, the term (h6+h7)·tan(90 − b) is how far the jib line runs
                    // horizontally from its tip down to y = 0. Adding −wx + no1 gives the gap
                    // between that crossing and the load corner. The same tan/cos step as g1 then
                    // turns it into the perpendicular distance to the jib line.
                    g3 = (((h6 + h7) * Math.Tan(Math.PI / (180 / (90 - no5))) - wx + no1) * Math.Tan(Math.PI / (180 / (no5))) - no3) * Math.Cos(Math.PI / (180 / no5));//副钩长度
                    // g2 and g4 are refreshed here only with Isbz. Otherwise they keep earlier
                    // values, which are then never added to the drawing.
                    if (Isbz)
                    {
                        g2 = (no2 * Math.Tan(Math.PI / (180 / a1)) - no4) * Math.Cos(Math.PI / (180 / a1));//主钩长度
                        g4 = (((h6 + h7) * Math.Tan(Math.PI / (180 / (90 - no5))) - wx + no2) * Math.Tan(Math.PI / (180 / (no5))) - no4) * Math.Cos(Math.PI / (180 / no5));//副钩长度
                    }
                }
                else
                {
                    // Without a jib, both hooks share the main boom line, so g3 and g4 copy g1 and
                    // g2. Here g2 is computed even when Isbz is false.
                    g3 = g1 = (no1 * Math.Tan(Math.PI / (180 / a1)) - no3) * Math.Cos(Math.PI / (180 / a1));
                    g4 = g2 = (no2 * Math.Tan(Math.PI / (180 / a1)) - no4) * Math.Cos(Math.PI / (180 / a1));
                }
                // line1 starts at the load's right top corner and runs along (sin a1, cos a1),
                // which is perpendicular to the boom direction (−cos a1, sin a1). After length g1
                // it ends exactly on the boom line, so its dimension reads the clearance.
                double line1StartX = Convert.ToDouble(diaowu01[1]) + WW1 / 2 * 1000;//吊钩处尺寸线端点到直线距臂架尖端距离
                double line1StartY = Convert.ToDouble(diaowu01[2]);
                double line1EndX = line1StartX + g1 * Math.Sin(Math.PI / (180 / a1));
                double line1EndY = line1StartY + g1 * Math.Cos(Math.PI / (180 / a1));
                Line line1 = new Line(new netDxf.Vector2(line1StartX, line1StartY), new netDxf.Vector2(line1EndX, line1EndY));
                line1.Layer = layer02; line1.LinetypeScale = 500;
                // The start and end variables are reused for the obstacle line; line1 has already
                // been built from the earlier values.
                line1StartX = 1000 * (L0 - ZLX);
                line1StartY = 1000 * (-E + ZH3);
                line1EndX = line1StartX + g2 * Math.Sin(Math.PI / (180 / a1));
                line1EndY = line1StartY + g2 * Math.Cos(Math.PI / (180 / a1));
                Line line2 = new Line(new netDxf.Vector2(line1StartX, line1StartY), new netDxf.Vector2(line1EndX, line1EndY));
                line2.Layer = layer02; line2.LinetypeScale = 500;
                //吊钩处尺寸线距臂架尖端距离
                double alignedDimension1DefinitionPointDistance = 300;
                // 300 is the base offset of these dimensions from their measured lines. Several
                // later dimensions add it to an offset that grows with E or BiW.
                AlignedDimension alignedDimension1 = new AlignedDimension(line1, alignedDimension1DefinitionPointDistance, strSty);
                alignedDimension1.Layer = layer04;
                AlignedDimension alignedDimension2 = new AlignedDimension(line2, alignedDimension1DefinitionPointDistance, strSty);
                alignedDimension2.Layer = layer04;
                // The chained assignment colours both lines and both dimensions red, which
                // overrides the green set on the dimension layer.
                line1.Color = line2.Color = alignedDimension1.Color = alignedDimension2.Color = AciColor.Red;
                // The clearance lines and dimensions are created whatever the flags are set to.
                // They reach the drawing only when IsshowZg is true, and the obstacle pair only
                // when Isbz is also true.
                if (IsshowZg)
                {
                    dwg.AddEntity(line1);
                    dwg.AddEntity(alignedDimension1);
                    if (Isbz)
                    {
                        dwg.AddEntity(line2);
                        dwg.AddEntity(alignedDimension2);
                    }
                }
                //副钩尺寸标注
                if (FubiL > 0 && a2 != 0 && IsshowFg)
                {
                    // This block needs a jib angled away from the boom. At a2 = 0 the jib line is
                    // the boom line, so g3 would equal g1.
                    line1StartX = Convert.ToDouble(diaowu01[1]) + WW1 / 2 * 1000;//吊钩处尺寸线端点到直线距臂架尖端距离
                    line1StartY = Convert.ToDouble(diaowu01[2]);
                    // Same construction as line1, but along (sin b, cos b) with b = a1 − a2, so
                    // line3 ends on the jib line.
                    line1EndX = line1StartX + g3 * Math.Sin(Math.PI / (180 / (a1 - a2)));
                    line1EndY = line1StartY + g3 * Math.Cos(Math.PI / (180 / (a1 - a2)));
                    Line line3 = new Line(new netDxf.Vector2(line1StartX, line1StartY), new netDxf.Vector2(line1EndX, line1EndY));
                    line3.Layer = layer02; line3.LinetypeScale = 500;
                    // line4 joins the jib tip to the foot of line3, so it must be built before
                    // line1EndX/Y are overwritten for the obstacle. line7, built after that
                    // overwrite, joins the jib tip to the obstacle's foot point instead.
                    Line line4 = new Line(new netDxf.Vector2(Convert.ToDouble(gangsishun01[1]), Convert.ToDouble(gangsishun01[2])), new netDxf.Vector2(line1EndX, line1EndY));
                    line4.Layer = layer02; line4.LinetypeScale = 500;
                    line1StartX = 1000 * (L0 - ZLX);
                    line1StartY = 1000 * (-E + ZH3);
                    line1EndX = line1StartX + g4 * Math.Sin(Math.PI / (180 / (a1 - a2)));
                    line1EndY = line1StartY + g4 * Math.Cos(Math.PI / (180 / (a1 - a2)));
                    Line line5 = new Line(new netDxf.Vector2(line1StartX, line1StartY), new netDxf.Vector2(line1EndX, line1EndY));
                    line5.Layer = layer02; line5.LinetypeScale = 500;
                    //吊钩处尺寸线距臂架尖端距离
                    AlignedDimension alignedDimension3 = new AlignedDimension(line3, alignedDimension1DefinitionPointDistance, strSty);
                    alignedDimension3.Layer = layer04;
                    AlignedDimension alignedDimension4 = new AlignedDimension(line5, alignedDimension1DefinitionPointDistance, strSty);
                    alignedDimension4.Layer = layer04;
                    Line line7 = new Line(new netDxf.Vector2(Convert.ToDouble(gangsishun01[1]), Convert.ToDouble(gangsishun01[2])), new netDxf.Vector2(line1EndX, line1EndY));
                    line7.Layer = layer02; line7.LinetypeScale = 500;
                    line3.Color = line5.Color = alignedDimension3.Color = alignedDimension4.Color = AciColor.Red;
                    // When the jib clearances are drawn, the two main-boom lines turn green while
                    // their dimensions stay red. Red then marks the jib figures.
                    line1.Color = line2.Color = AciColor.Green;
                    dwg.AddEntity(line3);
                    dwg.AddEntity(line4);
                    dwg.AddEntity(alignedDimension3);
                    if (Isbz)
                    {
                        dwg.AddEntity(line5);
                        dwg.AddEntity(line7);
                        dwg.AddEntity(alignedDimension4);
                    }
                }
                //配重第一道尺寸绘图
                Line line6 = new Line(new netDxf.Vector2(L0 * 1000, -E * 1000), new netDxf.Vector2(Convert.ToDouble(diaowu01[1]), Convert.ToDouble(zhizuo01[2])));
                // line6 runs along the ground line y = −1000·E from x = 1000·L0 to the load's X.
                // Its dimension sits 1000·E/2 + 300 away.
                line6.Layer = layer02; line6.LinetypeScale = 500;
                AlignedDimension alignedDimension5 = new AlignedDimension(line6, 1000 * E / 2 + alignedDimension1DefinitionPointDistance, strSty);
                alignedDimension5.Layer = layer04;
                dwg.AddEntity(alignedDimension5);
                //臂长尺寸绘图
                Line line8 = new Line(new netDxf.Vector2(Convert.ToDouble(fubi01[1]), Convert.ToDouble(fubi01[2])), new netDxf.Vector2(0, 0));
                // line8 runs from the main boom tip back to the origin, so the aligned dimension
                // reads 1000·L. Its offset grows with boom width: 2000·BiW + 300.
                line8.Layer = layer02; line8.LinetypeScale = 500;
                AlignedDimension alignedDimension6 = new AlignedDimension(line8, 4000 * (BiW / 2) + alignedDimension1DefinitionPointDistance, strSty);
                alignedDimension6.Layer = layer04;
                dwg.AddEntity(alignedDimension6);
                //最小起重半径尺寸绘图
                Line line9 = new Line(new netDxf.Vector2(0, 0), new netDxf.Vector2(Convert.ToDouble(fubi01[1]), Convert.ToDouble(fubi01[2])));
                // The angle between the boom ray and the ray to (−1000·L0, 0) is the boom angle
                // a1, provided L0 > 0 so that the reference ray points along −X.
                Line line10 = new Line(new netDxf.Vector2(0, 0), new netDxf.Vector2(-L0 * 1000, 0));
                Angular2LineDimension angular2LineDimension1 = new Angular2LineDimension(line9, line10, 1000 * E + 20 * tdt, strSty);
                angular2LineDimension1.Layer = layer04;
                dwg.AddEntity(angular2LineDimension1);
                //第二道标记尺寸绘图
                double line11X = Convert.ToDouble(diaowu01[1]) - Math.Max(Math.Max(ZW1, WW1), LW2) * 1000;
                // The verticals stand left of the load by the widest of support, load and beam
                // widths. line11 spans hook to jib tip and reads h0; line12 spans ground to hook
                // and reads 1000·(h1+h2+h3+h4).
                Line line11 = new Line(new netDxf.Vector2(line11X, Convert.ToDouble(diaogou01[2])), new netDxf.Vector2(line11X, Convert.ToDouble(gangsishun01[2])));
                line11.Layer = layer02; line11.LinetypeScale = 500;
                AlignedDimension alignedDimension7 = new AlignedDimension(line11, 3000 * (BiW / 2) + alignedDimension1DefinitionPointDistance, strSty);
                alignedDimension7.Layer = layer04;
                dwg.AddEntity(alignedDimension7);
                Line line12 = new Line(new netDxf.Vector2(line11X, -E * 1000), new netDxf.Vector2(line11X, Convert.ToDouble(diaogou01[2])));
                line12.Layer = layer02; line12.LinetypeScale = 500;
                AlignedDimension alignedDimension8 = new AlignedDimension(line12, 3000 * (BiW / 2) + alignedDimension1DefinitionPointDistance, strSty);
                alignedDimension8.Layer = layer04;
                dwg.AddEntity(alignedDimension8);
                if (Isbz)
                {
                    //臂架尾部离地高度绘图
                    Line line13 = new Line(new netDxf.Vector2(-L0 * 1000, -E * 1000), new netDxf.Vector2(Convert.ToDouble(zhangaiwu01[1]), Convert.ToDouble(zhangaiwu01[2])));
                    // line13 runs along the ground from x = −1000·L0 to the obstacle base. line14
                    // rises from the ground to the obstacle top, so its dimension reads 1000·ZH3.
                    line13.Layer = layer02; line13.LinetypeScale = 500;
                    AlignedDimension alignedDimension9 = new AlignedDimension(line13, 1000 * E / 4 + alignedDimension1DefinitionPointDistance, strSty);
                    alignedDimension9.Layer = layer04;
                    dwg.AddEntity(alignedDimension9);
                    //障碍物绘图
                    Line line14 = new Line(new netDxf.Vector2(Convert.ToDouble(zhangaiwu01[1]), Convert.ToDouble(zhangaiwu01[2])), new netDxf.Vector2(Convert.ToDouble(zhangaiwu01[1]), (ZH3 - E) * 1000));
                    line14.Layer = layer02; line14.LinetypeScale = 500;
                    AlignedDimension alignedDimension10 = new AlignedDimension(line14, 1000 * ZW3 + alignedDimension1DefinitionPointDistance, strSty);
                    alignedDimension10.Layer = layer04;
                    dwg.AddEntity(alignedDimension10);
                }
                //副钩尺寸标注
                if (FubiL > 0)
                {
                    // line15 joins the jib tip to the main boom tip, so it reads 1000·FubiL. Its
                    // offset here is 3000·E/2 + 300.
                    Line line15 = new Line(new netDxf.Vector2(Convert.ToDouble(gangsishun01[1]), Convert.ToDouble(gangsishun01[2])), new netDxf.Vector2(Convert.ToDouble(fubi01[1]), Convert.ToDouble(fubi01[2])));
                    line15.Layer = layer02; line15.LinetypeScale = 500;
                    AlignedDimension alignedDimension11 = new AlignedDimension(line15, 3000 * E / 2 + alignedDimension1DefinitionPointDistance, strSty);
                    alignedDimension11.Layer = layer04;
                    dwg.AddEntity(alignedDimension11);
                    // The boom-to-jib angle, between the ray from the origin to the main tip and
                    // the segment from the main tip to the jib tip, is measured only when a2 ≠ 0.
                    // Collinear lines give no angle.
                    if (a2 != 0)
                    {
                        //副臂尾部离地高度绘图
                        Line line16 = new Line(new netDxf.Vector2(0, 0), new netDxf.Vector2(Convert.ToDouble(fubi01[1]), Convert.ToDouble(fubi01[2])));
                        Line line17 = new Line(new netDxf.Vector2(Convert.ToDouble(fubi01[1]), Convert.ToDouble(fubi01[2])), new netDxf.Vector2(Convert.ToDouble(gangsishun01[1]), Convert.ToDouble(gangsishun01[2])));
                        Angular2LineDimension angular2LineDimension2 = new Angular2LineDimension(line16, line17, 1000 * E + 20 * tdt, strSty);
                        angular2LineDimension2.Layer = layer04;
                        dwg.AddEntity(angular2LineDimension2);
                    }
                }
                #endregion
                #region 立面图尾部补充
                //主臂头部直线补充
                double fbx3 = 24687.4406 * Convert.ToDouble(caozuoshi01[4]);
                // Each joining line's end points are fixed template coordinates multiplied by the
                // relevant insert's scale factors. The ends therefore follow the cab, boom and
                // tail blocks as the input sizes change. This pair is a point tied to the cab
                // insert.
                double fby3 = 45511.6412 * Convert.ToDouble(caozuoshi01[5]);
                double fbx4 = 0;
                double fby4 = 0;
                if (FubiL == 0)
                {
                    // jd is the angle in degrees subtended by BiW/2 + E1 over the boom length;
                    // dividing by the π/180 constant converts atan's radians to degrees. BiW = 2,
                    // E1 = 1 and L = 40 give atan(0.05) ≈ 2.86°, so the end point lies on a ray at
                    // a1 + 2.86°.
                    double jd = Math.Atan((BiW / 2 + E1) / L) / 0.01745329251994329576923690768489;
                    fbx4 = -78111.6463 * Convert.ToDouble(zhubi01[4]) * Math.Cos(Math.PI / (180 / (a1 + jd)));
                    fby4 = 78111.6463 * Convert.ToDouble(zhubi01[4]) * Math.Sin(Math.PI / (180 / (a1 + jd)));
                }
                else
                {
                    // With a jib, the offset is reduced by a fixed amount times the second boom's
                    // Y scale, and the end point uses that insert's X scale instead of the first
                    // one's.
                    double jd = Math.Atan((BiW / 2 + E1 - 1.0393391 * Convert.ToDouble(zhubi02[5])) / L) / 0.01745329251994329576923690768489;
                    fbx4 = -78111.6463 * Convert.ToDouble(zhubi02[4]) * Math.Cos(Math.PI / (180 / (a1 + jd)));
                    fby4 = 78111.6463 * Convert.ToDouble(zhubi02[4]) * Math.Sin(Math.PI / (180 / (a1 + jd)));
                }
                Line zhu3 = new Line(new netDxf.Vector2(fbx3, fby3), new netDxf.Vector2(fbx4, fby4));
                zhu3.Layer = layer01; zhu3.LinetypeScale = 500;
                dwg.AddEntity(zhu3);
                // Two more joining lines are drawn only with a jib. fu1 runs from a point 27732.87
                // units from the jib root, at 90 − a1 + a2 + 2.5 degrees, to a point 1000·(BiW/4 +
                // E1/2) off the jib tip, square to the jib. fu2 runs from the cab point to that
                // first point.
                if (FubiL != 0)
                {
                    //副臂伸缩节出臂截至位置
                    fbx3 = Convert.ToDouble(fubi01[1]) + 27732.86527197 * Math.Cos(Math.PI / (180 / (90 - a1 + a2 + 2.5)));
                    fby3 = Convert.ToDouble(fubi01[2]) + 27732.86527197 * Math.Sin(Math.PI / (180 / (90 - a1 + a2 + 2.5)));
                    fbx4 = Convert.ToDouble(gangsishun01[1]) + 1000 * (BiW / 4 + E1 / 2) * Math.Sin(Math.PI / (180 / (a1 - a2)));
                    fby4 = Convert.ToDouble(gangsishun01[2]) + 1000 * (BiW / 4 + E1 / 2) * Math.Cos(Math.PI / (180 / (a1 - a2)));
                    Line fu1 = new Line(new netDxf.Vector2(fbx3, fby3), new netDxf.Vector2(fbx4, fby4));
                    fu1.Layer = layer01; fu1.LinetypeScale = 500;
                    dwg.AddEntity(fu1);
                    // fbx3/fby3 are reset to the cab point, so fu2 starts where zhu3 starts.
                    fbx3 = 24687.4406 * Convert.ToDouble(caozuoshi01[4]);
                    fby3 = 45511.6412 * Convert.ToDouble(caozuoshi01[5]);
                    fbx4 = Convert.ToDouble(fubi01[1]) + 27732.86527197 * Math.Cos(Math.PI / (180 / (90 - a1 + a2 + 2.5)));
                    fby4 = Convert.ToDouble(fubi01[2]) + 27732.86527197 * Math.Sin(Math.PI / (180 / (90 - a1 + a2 + 2.5)));
                    Line fu2 = new Line(new netDxf.Vector2(fbx3, fby3), new netDxf.Vector2(fbx4, fby4));
                    fu2.Layer = layer01; fu2.LinetypeScale = 500;
                    dwg.AddEntity(fu2);
                }
                //车尾直线补充
                fbx3 = Convert.ToDouble(car01RW[1]) + 24993.6983 * Convert.ToDouble(car01RW[4]);
                // fu3 joins a point on the tail insert, found by scaling fixed template offsets by
                // the tail's scales, to the same cab point. fbx3 keeps that tail X for line22.
                fby3 = Convert.ToDouble(car01RW[2]) + 842.0764 * Convert.ToDouble(car01RW[5]);
                fbx4 = 24687.4406 * Convert.ToDouble(caozuoshi01[4]);
                fby4 = 45511.6412 * Convert.ToDouble(caozuoshi01[5]);
                Line fu3 = new Line(new netDxf.Vector2(fbx3, fby3), new netDxf.Vector2(fbx4, fby4));
                fu3.Layer = layer01; fu3.LinetypeScale = 500;
                dwg.AddEntity(fu3);
                //副臂拉杆补充尺寸标注
                Line line22 = new Line(new netDxf.Vector2(fbx3, -E * 1000), new netDxf.Vector2(L0 * 1000, -E * 1000));
                // line22 depends on fbx3 from the step above. It runs along the ground line from
                // that tail X to 1000·L0, with its dimension offset 1000·E/2 + 300.
                line22.Layer = layer02; line22.LinetypeScale = 500;
                AlignedDimension alignedDimension12 = new AlignedDimension(line22, 1000 * E / 2 + alignedDimension1DefinitionPointDistance, strSty);
                alignedDimension12.Layer = layer04;
                dwg.AddEntity(alignedDimension12);
                #endregion
                // Saves to dxfpath, the same file DrawliftCadQCDLiMianTu writes.
                dwg.Save(dxfpath);
            }
            catch (Exception ex) { MessageBox.Show(ex.ToString()); }

        }
        /// <summary>
        /// 绘制轮胎式起重机平面图
        /// </summary>

        public void DrawliftCadLDDPingMianTu()
        {
            // Draws the plan view in two poses. The first has the boom laid straight out along the
            // reach and the load at the support, with the cab, carrier, tail and support. The
            // second has the boom, cab and load slewed by Qsj to the lifting position. Two reach
            // circles and the slew angle between the two load positions complete it.
            try
            {
                #region 导入块各参数
                // The first boom's X scale is the full horizontal reach L·cos a1 + FubiL·cos(a1 −
                // a2) + L0, times 1000, over a fixed divisor. For example, L = 40, a1 = 60, no jib
                // and L0 = 1 give 21000/87274.6497 ≈ 0.24.
                object[] zhubi03 = { LDDZhubi03path, 0, 0, 0, 1000 * (L * Math.Cos(Math.PI / (180 / a1)) + FubiL * Math.Cos(Math.PI / (180 / (a1 - a2))) + L0) / 87274.6497, 1000 * BiW / 4048.2962, "主臂和副臂01" };
                // The slewed boom is scaled to QsR instead, so its length follows the lifting
                // radius shown by the second circle.
                object[] zhubi04 = { LDDZhubi04path, 0, 0, a1, 1000 * QsR / 87274.6497, 1000 * (BiW / 2 + E1) / 4048.2962, "主臂02" };
                // The cab X scale comes from RotateWR and its Y scale from CarW. The slewed cab
                // shares these sizes and rotates by −Qsj.
                object[] caozuoshi02 = { Caozuoshi02path, 0, 0, 0, 1000 * RotateWR / 3730, 1000 * CarW / 2750, "操作室02" };
                object[] caozuoshi03 = { Caozuoshi03path, 0, 0, -Qsj, 1000 * RotateWR / 3730, 1000 * CarW / 2750, "操作室03" };
                // The carrier and tail take az as their rotation, so the under-carriage turns with
                // it while the cab, booms and loads do not.
                object[] LDDcar02 = { LDDCar02path, 0, 0, az, CarL * 1000 / 15196.1685, CarW * 1000 / 12496.8491, "车02" };
                // The support and the first load block sit at (−1000·(f + g), 0), and with Isbz
                // the obstacle sits at (−1000·ZLX, 0). The support scales ZW1 and ZL1 are used as
                // given.
                object[] zhizuo02 = { Zhizuo02path, -1000 * (f + g), 0, 0, ZW1, ZL1, "支座01" };
                object[] LDDcar02RW = { LDDCar02WRpath, 0, 0, az, 1000 * RotateWR / 30001.9739, 3 * CarW * 1000 / 5 / 8289.09889954, "尾部转台01" };
                object[] diaowu02 = { Diaowu02path, zhizuo02[1], zhizuo02[2], 0, WW1 * 1000 / 1000, WL1 * 1000 / 1000, "吊物02" };
                // The second load stands at the lifting radius. QsR = 20 and Qsj = 30 put it at
                // (−17321, 10000), rotated −30°.
                object[] diaowu03 = { Diaowu03path, -1000 * QsR * Math.Cos(Math.PI / (180 / Qsj)), 1000 * QsR * Math.Sin(Math.PI / (180 / Qsj)), -Qsj, WW1 * 1000 / 1000, WL1 * 1000 / 1000, "吊物03" };
                object[] zhangaiwu02 = { Zhangaiwu02path, -1000 * ZLX, 0, 0, ZW3 * 1000 / 240, ZL3 * 1000 / 1000, "障碍物01" };
                #endregion
                BiL = L;
                R1 = BiW / 4 - 30;//车尾宽度一半
                R2 = BiW / 2 - 100;//副臂根部铰点到后部支腿的水平距离
                //文字标注相关变量
                double tdt = BiL / 2000;
                DxfDocument dwg = new DxfDocument();
                dwg.BuildDimensionBlocks = true;
                //实体图层
                netDxf.Tables.Layer layer01 = new netDxf.Tables.Layer("实体");
                layer01.Lineweight = netDxf.Lineweight.W30;
                layer01.Linetype = Linetype.Continuous;
                //虚线图层
                netDxf.Tables.Layer layer02 = new netDxf.Tables.Layer("虚线");
                layer02.Lineweight = netDxf.Lineweight.W15;
                layer02.Linetype = Linetype.Dashed;
                //中心线图层
                netDxf.Tables.Layer layer03 = new netDxf.Tables.Layer("中心线");
                layer03.Lineweight = netDxf.Lineweight.W15;
                layer03.Linetype = Linetype.Center;
                layer03.Color = AciColor.Blue;
                //标注图层
                netDxf.Tables.Layer layer04 = new netDxf.Tables.Layer("标注");
                layer04.Lineweight = netDxf.Lineweight.W15;
                layer04.Linetype = Linetype.Continuous;
                layer04.Color = AciColor.Green;
                //设置尺寸样式
                DimensionStyle strSty = DimensionStyle.Iso25;
                strSty.CenterMarkSize = 0;// 设置是否显示中心点
                strSty.TextHeight = textHeight;//设置文字高度 
                strSty.ArrowSize = arrowSize;//箭头大小
                strSty.TextOffset = 50;//文字距离尺寸的位置 
                strSty.TextOutsideAlign = false;
                strSty.ExtLineOffset = 50;//延伸线偏移距离
                strSty.TextHorizontalPlacement = DimensionStyleTextHorizontalPlacement.Centered;
                strSty.TextVerticalPlacement = DimensionStyleTextVerticalPlacement.Above;
                strSty.TextInsideAlign = true;
                strSty.TextDirection = DimensionStyleTextDirection.RightToLeft;
                #region 将各部件添加到方向
                Block Zhubi011 = Block.Load(LDDZhubi03path, "zhubihefubi36");
                Insert zhubik001 = new Insert(Zhubi011, new netDxf.Vector2(Convert.ToDouble(zhubi03[1]), Convert.ToDouble(zhubi03[2])));
                zhubik001.Scale = new netDxf.Vector3(Convert.ToDouble(zhubi03[4]), Convert.ToDouble(zhubi03[5]), 1);
                zhubik001.Rotation = 0;
                dwg.Blocks.Add(Zhubi011);
                dwg.AddEntity(zhubik001);
                //操作室02
                Block Caozuoshi02 = Block.Load(Caozuoshi02path, "Caozuoshi2");
                Insert Caozuoshi03 = new Insert(Caozuoshi02, new netDxf.Vector2(Convert.ToDouble(caozuoshi02[1]), Convert.ToDouble(caozuoshi02[2])));
                Caozuoshi03.Scale = new netDxf.Vector3(Convert.ToDouble(caozuoshi02[4]), Convert.ToDouble(caozuoshi02[5]), 1);
                Caozuoshi03.Rotation = 0;
                dwg.Blocks.Add(Caozuoshi02);
                dwg.AddEntity(Caozuoshi03);
                //添加轮胎吊下车02
                Block LDDCar02 = Block.Load(LDDCar02path, "Car02");
                Insert LDDCar02k = new Insert(LDDCar02, new netDxf.Vector2(Convert.ToDouble(LDDcar02[1]), Convert.ToDouble(LDDcar02[2])));
                LDDCar02k.Scale = new netDxf.Vector3(Convert.ToDouble(LDDcar02[4]), Convert.ToDouble(LDDcar02[5]), 1);
                // Only the carrier here and the tail below take az; every other insert in this
                // view is fixed at 0 or −Qsj.
                LDDCar02k.Rotation = az;
                dwg.Blocks.Add(LDDCar02);
                dwg.AddEntity(LDDCar02k);
                //支座02
                Block Zhizuo12 = Block.Load(Zhizuo02path, "Zhizuo01");
                Insert Zhizuok12 = new Insert(Zhizuo12, new netDxf.Vector2(Convert.ToDouble(zhizuo02[1]), Convert.ToDouble(zhizuo02[2])));
                Zhizuok12.Scale = new netDxf.Vector3(Convert.ToDouble(zhizuo02[4]), Convert.ToDouble(zhizuo02[5]), 1);
                Zhizuok12.Rotation = 0;
                dwg.Blocks.Add(Zhizuo12);
                dwg.AddEntity(Zhizuok12);
                //尾部转台01
                Block LDDCar02RW1 = Block.Load(LDDCar02WRpath, "Zhitui01");
                // The tail template is loaded under the block name Zhitui01; the name only has to
                // be unique within this drawing.
                Insert LDDCar02WR = new Insert(LDDCar02RW1, new netDxf.Vector2(Convert.ToDouble(LDDcar02RW[1]), Convert.ToDouble(LDDcar02RW[2])));
                LDDCar02WR.Scale = new netDxf.Vector3(Convert.ToDouble(LDDcar02RW[4]), Convert.ToDouble(LDDcar02RW[5]), 1);
                LDDCar02WR.Rotation = az;
                dwg.Blocks.Add(LDDCar02RW1);
                dwg.AddEntity(LDDCar02WR);
                //添加吊物02
                Block diaowu021 = Block.Load(Diaowu02path, "Diaowu02");
                Insert diaowu02k = new Insert(diaowu021, new netDxf.Vector2(Convert.ToDouble(diaowu02[1]), Convert.ToDouble(diaowu02[2])));
                diaowu02k.Scale = new netDxf.Vector3(Convert.ToDouble(diaowu02[4]), Convert.ToDouble(diaowu02[5]), 1);
                diaowu02k.Rotation = 0;
                dwg.Blocks.Add(diaowu021);
                dwg.AddEntity(diaowu02k);
                //主臂04
                Block zhubi041 = Block.Load(LDDZhubi04path, "zhubihefubi02");
                Insert zhubik041 = new Insert(zhubi041, new netDxf.Vector2(Convert.ToDouble(zhubi04[1]), Convert.ToDouble(zhubi04[2])));
                zhubik041.Scale = new netDxf.Vector3(Convert.ToDouble(zhubi04[4]), Convert.ToDouble(zhubi04[5]), 1);
                // The slewed boom, cab and load each rotate by −Qsj about their own insert points.
                // For the boom and cab that is the origin; for the load it is its slewed position.
                zhubik041.Rotation = -Qsj;
                dwg.Blocks.Add(zhubi041);
                dwg.AddEntity(zhubik041);
                //操作室03
                Block Caozuoshi031 = Block.Load(Caozuoshi03path, "Caozuoshi3");
                Insert Caozuoshik031 = new Insert(Caozuoshi031, new netDxf.Vector2(Convert.ToDouble(caozuoshi03[1]), Convert.ToDouble(caozuoshi03[2])));
                Caozuoshik031.Scale = new netDxf.Vector3(Convert.ToDouble(caozuoshi03[4]), Convert.ToDouble(caozuoshi03[5]), 1);
                Caozuoshik031.Rotation = -Qsj;
                dwg.Blocks.Add(Caozuoshi031);
                dwg.AddEntity(Caozuoshik031);
                //吊物03
                Block diaowu032 = Block.Load(Diaowu03path, "Diaowu03");
                Insert diaowu031 = new Insert(diaowu032, new netDxf.Vector2(Convert.ToDouble(diaowu03[1]), Convert.ToDouble(diaowu03[2])));
                diaowu031.Scale = new netDxf.Vector3(Convert.ToDouble(diaowu03[4]), Convert.ToDouble(diaowu03[5]), 1);
                diaowu031.Rotation = -Qsj;
                dwg.Blocks.Add(diaowu032);
                dwg.AddEntity(diaowu031);
                // With Isbz, the obstacle is drawn together with two dimensions of its own.
                if (Isbz)
                {
                    //添加障碍物02
                    Block zhangaiwu021 = Block.Load(Zhangaiwu02path, "Zhangaiwu02");
                    Insert zhangaiwu02k = new Insert(zhangaiwu021, new netDxf.Vector2(Convert.ToDouble(zhangaiwu02[1]), Convert.ToDouble(zhangaiwu02[2])));
                    zhangaiwu02k.Scale = new netDxf.Vector3(Convert.ToDouble(zhangaiwu02[4]), Convert.ToDouble(zhangaiwu02[5]), 1);
                    zhangaiwu02k.Rotation = 0;
                    dwg.Blocks.Add(zhangaiwu021);
                    dwg.AddEntity(zhangaiwu02k);
                    // lineaj4 runs along y = −1000·ZL3 from the slew centre to the obstacle's X
                    // and reads 1000·ZLX. lineaj5 is a vertical 1000·ZW3 left of the obstacle,
                    // spanning its length ZL3 centred on the X axis.
                    Line lineaj4 = new Line(new netDxf.Vector2(0, -ZL3 * 1000), new netDxf.Vector2(Convert.ToDouble(zhangaiwu02[1]), -ZL3 * 1000));
                    lineaj4.Layer = layer02; lineaj4.LinetypeScale = 500;
                    AlignedDimension alignedDimensionaj4 = new AlignedDimension(lineaj4, 1000 * E / 4, strSty);
                    alignedDimensionaj4.Layer = layer04;
                    dwg.AddEntity(alignedDimensionaj4);
                    Line lineaj5 = new Line(new netDxf.Vector2(Convert.ToDouble(zhangaiwu02[1]) - ZW3 * 1000, -ZL3 * 1000 / 2), new netDxf.Vector2(Convert.ToDouble(zhangaiwu02[1]) - ZW3 * 1000, ZL3 * 1000 / 2));
                    lineaj5.Layer = layer02; lineaj5.LinetypeScale = 500;
                    AlignedDimension alignedDimensionaj5 = new AlignedDimension(lineaj5, 2 * ZW3 * 1000, strSty);
                    alignedDimensionaj5.Layer = layer04;
                    dwg.AddEntity(alignedDimensionaj5);
                }
                #region 起丽度标注
                // The R field is overwritten with the full reach, in metres × 1000, using the same
                // formula as the first boom's X scale. L = 40, a1 = 60, no jib and L0 = 1 give R =
                // 21000.
                R = 1000 * (L * Math.Cos(Math.PI / (180 / a1)) + FubiL * Math.Cos(Math.PI / (180 / (a1 - a2))) + L0);
                Circle floLine1 = new Circle() { Center = new netDxf.Vector3(0, 0, 0), Radius = R };
                floLine1.Layer = layer02; floLine1.LinetypeScale = 500;
                dwg.AddEntity(floLine1);
                // The radial dimension's second argument is its angle in degrees. The reach
                // circle's label is placed at 30° and the lifting circle's at 15°, so the two
                // labels land on different rays.
                RadialDimension triL = new RadialDimension(floLine1, 30, strSty);
                triL.Layer = layer04;
                dwg.AddEntity(triL);
                //起幅度标注
                Circle floLine2 = new Circle() { Center = new netDxf.Vector3(0, 0, 0), Radius = QsR * 1000 };
                // Second circle at the lifting radius QsR·1000, the same radius the slewed boom is
                // scaled to.
                floLine2.Layer = layer02; floLine2.LinetypeScale = 500;
                dwg.AddEntity(floLine2);
                RadialDimension triL2 = new RadialDimension(floLine2, 15, strSty);
                triL2.Layer = layer04;
                dwg.AddEntity(triL2);
                #endregion
                #region 角度标注
                // lineg3 points to the starting load at the support and lineg4 to the slewed load,
                // so the angular dimension shows the slew between them. Its radius, 1500·E +
                // L/100, grows with E.
                Line lineg3 = new Line(new netDxf.Vector2(0, 0), new netDxf.Vector2(Convert.ToDouble(diaowu02[1]), Convert.ToDouble(diaowu02[2])));
                Line lineg4 = new Line(new netDxf.Vector2(0, 0), new netDxf.Vector2(Convert.ToDouble(diaowu03[1]), Convert.ToDouble(diaowu03[2])));
                Angular2LineDimension angular2LineDimension1 = new Angular2LineDimension(lineg4, lineg3, 1500 * E + 20 * tdt, strSty);
                angular2LineDimension1.Layer = layer04;
                dwg.AddEntity(angular2LineDimension1);
                // lineaj6 is added whether or not Isbz is set and measures 1000·RotateWR along y =
                // −1000·ZL3. With ZL3 = 0 it lies on the X axis.
                Line lineaj6 = new Line(new netDxf.Vector2(RotateWR * 1000, -ZL3 * 1000), new netDxf.Vector2(0, -ZL3 * 1000));
                lineaj6.Layer = layer02; lineaj6.LinetypeScale = 500;
                AlignedDimension alignedDimensionaj6 = new AlignedDimension(lineaj6, 1000 * E / 4, strSty);
                alignedDimensionaj6.Layer = layer04;
                dwg.AddEntity(alignedDimensionaj6);

                #endregion
                #endregion
                // Writes only the LDD plan file, leaving dxfpath untouched.
                dwg.Save(dxfpathLDDPingMianTu);
            }
            catch (Exception ex) { MessageBox.Show(ex.ToString()); }

        }
        #endregion
        #region 汽车吊绘图
        /// <summary>
        /// 绘制汽车吊立面图
        /// </summary>
        public void DrawliftCadQCDLiMianTu()
        {
            // Builds the QCD elevation in the same stages as the LDD one. Differences in the code
            // include: carrier, support and obstacle shifted by −1000·L0 rather than +1000·L0; one
            // boom template whether or not there is a jib; no strut; a side-on carrier and
            // outrigger when az is exactly 90 or 270; a hook block chosen from Diaogou01T; and no
            // joining-line stage.
            try
            {
                #region 导入块各参数
                // The one main-boom template serves with or without a jib. Its X scale is 1000·L
                // over its divisor, so L = 36.3 gives about 1.
                object[] zhubi01 = { zhubi01path, 0, 0, a1, 1000 * L / 36303.7867, 1000 * (BiW / 2 + E1) / 858.3396, "主臂01" };
                object[] fubi01 = { Fubi01path, -1000 * L * Math.Cos(Math.PI / (180 / a1)), 1000 * L * Math.Sin(Math.PI / (180 / a1)), a2, 1000 * FubiL / 15901.40751839, 1000 * (BiW / 4 + E1 / 2) / 369.3329, "副臂01" };
                // The cab's Y scale is fixed at 1; only L0 stretches it.
                object[] caozuoshi01 = { Caozuoshi01path, 0, 0, a1, 1000 * L0 / 1999.9998, 1, "操作室01" };
                // The carrier insert is fixed at y = −1799.9996, and its Y scale stretches with E.
                // E = 3.5 gives (3500 − 1800)/1710 ≈ 0.994. The side-on carrier uses the same Y
                // scale with CarW for X.
                object[] car01 = { Car01path, -1000 * L0, -1799.9996, 0, CarL * 1000 / 10900, (E * 1000 - 1799.9996) / 1710.0001, "车01" };
                object[] car03 = { Car03path, -1000 * L0, -1799.9996, 0, CarW * 1000 / 3000, (E * 1000 - 1799.9996) / 1710.0001, "车03" };
                // The outrigger for the side-on case stands on the ground line, with X scale
                // 1000·CarZL/7000 and Y scale 1. Its insert rotation is set to 0 below.
                object[] zhitui02 = { Zhitui02path, -1000 * L0, -1000 * E, az, 1000 * CarZL / 7000, 1, "支腿01" };
                // The support here sits at −1000·(L0 + f + g), where the LDD elevation uses
                // 1000·(L0 − f − g).
                object[] zhizuo01 = { Zhizuo01path, -1000 * (L0 + f + g), -1000 * E, 0, ZW1, h1, "支座01" };
                // Same h0 rule as the LDD elevation: the hook always ends 1000·(h1+h2+h3+h4) above
                // the ground line.
                h0 = Convert.ToDouble(fubi01[2]) + 1000 * FubiL * Math.Sin(Math.PI / (180 / (a1 - a2))) - (h1 + h2 + h3 + h4 - E) * 1000;//副钩1#钢丝绳高度
                object[] gangsishun01 = { Gangsishun01path, Convert.ToDouble(fubi01[1]) - 1000 * FubiL * Math.Cos(Math.PI / (180 / (a1 - a2))), Convert.ToDouble(fubi01[2]) + 1000 * FubiL * Math.Sin(Math.PI / (180 / (a1 - a2))), 0, 1, h0 / 1000, "钢丝绳01" };
                object[] dimian01 = { Dimian01path, zhizuo01[1], zhizuo01[2], 0, (L0 + f + g + CarL) / 10, 1, "地面01" };
                object[] diaogou01 = { Diaogou01path, gangsishun01[1], Convert.ToDouble(gangsishun01[2]) - h0, 0, 1, 1, "吊钩01" };//副钩高度h0
                object[] gangsishun02 = { Gangsishun02path, diaogou01[1], diaogou01[2], 0, SW2 * 1000 / 2000, SH2 * 1000 / 2000, "平衡梁上部钢丝绳" };
                // Must come before the stack positions below; the zeroing also persists in the
                // fields.
                if (IsPHL == false) {
                    LH2 = 0;
                    SH3 = 0;
                }
                object[] pinghengliang01 = { Pinghengliang01path, diaogou01[1], Convert.ToDouble(gangsishun02[2]) - SH2 * 1000, 0, LW2 * 1000 / 2184.75, (LH2) * 1000 / 148, "平衡梁01" };
                object[] pinghenglangxiabuGss01 = { PinghenglangxiabuGss01path, diaogou01[1], Convert.ToDouble(pinghengliang01[2]) - LH2 * 1000, 0, SW3 * 1000 / 2000, SH3 * 1000 / 1000, "平衡梁下部钢丝绳01" };
                object[] diaowu01 = { Diaowu01path, diaogou01[1], Convert.ToDouble(pinghenglangxiabuGss01[2]) - SH3 * 1000, 0, WW1 * 1000 / 3000, WH1 * 1000 / 2000, "吊物01" };
                // The obstacle here stands at x = −1000·(ZLX + L0) on the ground line.
                object[] zhangaiwu01 = { Zhangaiwu01path, -1000 * ZLX - L0 * 1000, -1000 * E, 0, ZW3 * 1000 / 240, ZH3 * 1000 / 1000, "障碍物01" };
                #endregion
                BiL = L;
                R1 = BiW / 4 - 30;//车尾宽度一半
                R2 = BiW / 2 - 100;//副臂根部铰点到后部支腿的水平距离
                //文字标注相关变量
                double tdt = BiL / 2000;
                DxfDocument dwg = new DxfDocument();
                dwg.BuildDimensionBlocks = true;
                //实体图层
                netDxf.Tables.Layer layer01 = new netDxf.Tables.Layer("实体");
                layer01.Lineweight = netDxf.Lineweight.W30;
                layer01.Linetype = Linetype.Continuous;
                //虚线图层
                netDxf.Tables.Layer layer02 = new netDxf.Tables.Layer("虚线");
                layer02.Lineweight = netDxf.Lineweight.W15;
                layer02.Linetype = Linetype.Dashed;
                //中心线图层
                netDxf.Tables.Layer layer03 = new netDxf.Tables.Layer("中心线");
                layer03.Lineweight = netDxf.Lineweight.W15;
                layer03.Linetype = Linetype.Center;
                layer03.Color = AciColor.Blue;
                //标注图层
                netDxf.Tables.Layer layer04 = new netDxf.Tables.Layer("标注");
                layer04.Lineweight = netDxf.Lineweight.W15;
                layer04.Linetype = Linetype.Continuous;
                layer04.Color = AciColor.Green;
                //设置尺寸样式
                DimensionStyle strSty = DimensionStyle.Iso25;
                strSty.CenterMarkSize = 0;// 设置是否显示中心点
                strSty.TextHeight = textHeight;//设置文字高度 
                strSty.ArrowSize = arrowSize;//箭头大小
                strSty.TextOffset = 50;//文字距离尺寸的位置 
                strSty.TextOutsideAlign = false;
                strSty.ExtLineOffset = 50;//延伸线偏移距离
                strSty.TextHorizontalPlacement = DimensionStyleTextHorizontalPlacement.Centered;
                strSty.TextVerticalPlacement = DimensionStyleTextVerticalPlacement.Above;
                strSty.TextInsideAlign = true;
                strSty.TextDirection = DimensionStyleTextDirection.RightToLeft;
                #region 将各部件添加到方向
                Block zhubi011 = Block.Load(zhubi01path, "zhubi36");
                Insert zhubik011 = new Insert(zhubi011, new netDxf.Vector2(Convert.ToDouble(zhubi01[1]), Convert.ToDouble(zhubi01[2])));
                zhubik011.Scale = new netDxf.Vector3(Convert.ToDouble(zhubi01[4]), Convert.ToDouble(zhubi01[5]), 1);
                zhubik011.Rotation = 360 - a1;
                dwg.Blocks.Add(zhubi011);
                dwg.AddEntity(zhubik011);
                //操作室01
                Block Caozuoshi011 = Block.Load(Caozuoshi01path, "Caozuoshi2");
                Insert Caozuoshik011 = new Insert(Caozuoshi011, new netDxf.Vector2(Convert.ToDouble(caozuoshi01[1]), Convert.ToDouble(caozuoshi01[2])));
                Caozuoshik011.Scale = new netDxf.Vector3(Convert.ToDouble(caozuoshi01[4]), Convert.ToDouble(caozuoshi01[5]), 1);
                Caozuoshik011.Rotation = 0;
                dwg.Blocks.Add(Caozuoshi011);
                dwg.AddEntity(Caozuoshik011);
                //汽车下车01
                if (az == 90 || az == 270)
                {
                    // Only az exactly 90 or 270 picks the side-on carrier and outrigger. Any other
                    // value, such as 89.9 or −90, uses the first carrier block.
                    Block Car031 = Block.Load(Car03path, "Car03");
                    Insert Car031k = new Insert(Car031, new netDxf.Vector2(Convert.ToDouble(car03[1]), Convert.ToDouble(car03[2])));
                    Car031k.Scale = new netDxf.Vector3(Convert.ToDouble(car03[4]), Convert.ToDouble(car03[5]), 1);
                    Car031k.Rotation = 0;
                    dwg.Blocks.Add(Car031);
                    dwg.AddEntity(Car031k);
                    Block Zhitui021 = Block.Load(Zhitui02path, "zhitui01");
                    Insert Zhitui021k = new Insert(Zhitui021, new netDxf.Vector2(Convert.ToDouble(zhitui02[1]), Convert.ToDouble(zhitui02[2])));
                    Zhitui021k.Scale = new netDxf.Vector3(Convert.ToDouble(zhitui02[4]), Convert.ToDouble(zhitui02[5]), 1);
                    Zhitui021k.Rotation = 0;
                    dwg.Blocks.Add(Zhitui021);
                    dwg.AddEntity(Zhitui021k);
                }
                else
                {
                    Block Car011 = Block.Load(Car01path, "Car01");
                    Insert Car01k = new Insert(Car011, new netDxf.Vector2(Convert.ToDouble(car01[1]), Convert.ToDouble(car01[2])));
                    Car01k.Scale = new netDxf.Vector3(Convert.ToDouble(car01[4]), Convert.ToDouble(car01[5]), 1);
                    Car01k.Rotation = 0;
                    dwg.Blocks.Add(Car011);
                    dwg.AddEntity(Car01k);
                }
                //副臂01
                if (FubiL > 0)
                {
                    // Only the jib is added here; this elevation has no strut insert.
                    Block Fubi11 = Block.Load(Fubi01path, "Fubi01");
                    Insert Fubik1 = new Insert(Fubi11, new netDxf.Vector2(Convert.ToDouble(fubi01[1]), Convert.ToDouble(fubi01[2])));
                    Fubik1.Scale = new netDxf.Vector3(Convert.ToDouble(fubi01[4]), Convert.ToDouble(fubi01[5]), 1);
                    Fubik1.Rotation = 360 - a1 + a2;
                    dwg.Blocks.Add(Fubi11);
                    dwg.AddEntity(Fubik1);
                }
                //支座01
                Block Zhizuo1 = Block.Load(Zhizuo01path, "Zhizuo01");
                Insert Zhizuok1 = new Insert(Zhizuo1, new netDxf.Vector2(Convert.ToDouble(zhizuo01[1]), Convert.ToDouble(zhizuo01[2])));
                Zhizuok1.Scale = new netDxf.Vector3(Convert.ToDouble(zhizuo01[4]), Convert.ToDouble(zhizuo01[5]), 1);
                Zhizuok1.Rotation = 0;
                dwg.Blocks.Add(Zhizuo1);
                dwg.AddEntity(Zhizuok1);
                //钢丝绳01
                Block Gangsishun11 = Block.Load(Gangsishun01path, "Gangsishun01");
                Insert Gangsishun1 = new Insert(Gangsishun11, new netDxf.Vector2(Convert.ToDouble(gangsishun01[1]), Convert.ToDouble(gangsishun01[2])));
                Gangsishun1.Scale = new netDxf.Vector3(Convert.ToDouble(gangsishun01[4]), Convert.ToDouble(gangsishun01[5]), 1);
                Gangsishun1.Rotation = 0;
                dwg.Blocks.Add(Gangsishun11);
                dwg.AddEntity(Gangsishun1);
                //地面01
                Block Dimian11 = Block.Load(Dimian01path, "Dimian01");
                Insert Dimian1 = new Insert(Dimian11, new netDxf.Vector2(Convert.ToDouble(dimian01[1]), Convert.ToDouble(dimian01[2])));
                Dimian1.Scale = new netDxf.Vector3(Convert.ToDouble(dimian01[4]), Convert.ToDouble(dimian01[5]), 1);
                Dimian1.Rotation = 0;
                dwg.Blocks.Add(Dimian11);
                dwg.AddEntity(Dimian1);
                //吊钩01
                Block Diaogou11 = Block.Load(Diaogou01path, "Diaogou01");
                // The hook is first loaded as Diaogou01 and then replaced by whichever branch
                // matches; only the branch result is added. 球头 is tested first, so text containing
                // both substrings picks the second hook template.
                if (Diaogou01T .Contains("球头"))
                {
                    Diaogou11 = Block.Load(Diaogou02path, "Diaogou02");
                }
                else if (Diaogou01T.Contains("双钩"))
                {
                    Diaogou11 = Block.Load(Diaogou03path, "Diaogou03");
                }
                else
                {
                    Diaogou11 = Block.Load(Diaogou01path, "Diaogou01");
                }
                Insert Diaogou1 = new Insert(Diaogou11, new netDxf.Vector2(Convert.ToDouble(diaogou01[1]), Convert.ToDouble(diaogou01[2])));
                Diaogou1.Scale = new netDxf.Vector3(Convert.ToDouble(diaogou01[4]), Convert.ToDouble(diaogou01[5]), 1);
                Diaogou1.Rotation = 0;
                dwg.Blocks.Add(Diaogou11);
                dwg.AddEntity(Diaogou1);
                //钢丝绳02
                Block Gangsishun21 = Block.Load(Gangsishun02path, "Gangsishun02");
                Insert Gangsishun2 = new Insert(Gangsishun21, new netDxf.Vector2(Convert.ToDouble(gangsishun02[1]), Convert.ToDouble(gangsishun02[2])));
                Gangsishun2.Scale = new netDxf.Vector3(Convert.ToDouble(gangsishun02[4]), Convert.ToDouble(gangsishun02[5]), 1);
                Gangsishun2.Rotation = 0;
                dwg.Blocks.Add(Gangsishun21);
                dwg.AddEntity(Gangsishun2);
                if (IsPHL)
                {
                    //平衡梁01
                    Block Pinghengliang11 = Block.Load(Pinghengliang01path, "Pinghengliang01");
                    Insert Pinghengliang1 = new Insert(Pinghengliang11, new netDxf.Vector2(Convert.ToDouble(pinghengliang01[1]), Convert.ToDouble(pinghengliang01[2])));
                    Pinghengliang1.Scale = new netDxf.Vector3(Convert.ToDouble(pinghengliang01[4]), Convert.ToDouble(pinghengliang01[5]), 1);
                    Pinghengliang1.Rotation = 0;
                    dwg.Blocks.Add(Pinghengliang11);
                    dwg.AddEntity(Pinghengliang1);
                    //平衡梁下部钢丝绳01
                    Block Pinghenglangxiabu = Block.Load(PinghenglangxiabuGss01path, "PinghenglangxiabuGss01");
                    Insert Pinghengliangxiabu = new Insert(Pinghenglangxiabu, new netDxf.Vector2(Convert.ToDouble(pinghenglangxiabuGss01[1]), Convert.ToDouble(pinghenglangxiabuGss01[2])));
                    Pinghengliangxiabu.Scale = new netDxf.Vector3(Convert.ToDouble(pinghenglangxiabuGss01[4]), Convert.ToDouble(pinghenglangxiabuGss01[5]), 1);
                    Pinghengliangxiabu.Rotation = 0;
                    dwg.Blocks.Add(Pinghenglangxiabu);
                    dwg.AddEntity(Pinghengliangxiabu);
                }
                //添加吊物01
                Block diaowu011 = Block.Load(Diaowu01path, "Diaowu01");
                Insert diaowu01k = new Insert(diaowu011, new netDxf.Vector2(Convert.ToDouble(diaowu01[1]), Convert.ToDouble(diaowu01[2])));
                diaowu01k.Scale = new netDxf.Vector3(Convert.ToDouble(diaowu01[4]), Convert.ToDouble(diaowu01[5]), 1);
                diaowu01k.Rotation = 0;
                dwg.Blocks.Add(diaowu011);
                dwg.AddEntity(diaowu01k);
                if (Isbz)
                {
                    //添加障碍物01
                    Block zhangaiwu011 = Block.Load(Zhangaiwu01path, "Zhangaiwu01");
                    Insert zhangaiwu01k = new Insert(zhangaiwu011, new netDxf.Vector2(Convert.ToDouble(zhangaiwu01[1]), Convert.ToDouble(zhangaiwu01[2])));
                    zhangaiwu01k.Scale = new netDxf.Vector3(Convert.ToDouble(zhangaiwu01[4]), Convert.ToDouble(zhangaiwu01[5]), 1);
                    zhangaiwu01k.Rotation = 0;
                    dwg.Blocks.Add(zhangaiwu011);
                    dwg.AddEntity(zhangaiwu01k);
                }
                #endregion
                #region 绘图二代
                double wx = Math.Abs(Convert.ToDouble(diaowu01[1]));//吊物顶部水平方向的直线与吊钩水平方向直线的距离
                double no1 = Math.Abs(Convert.ToDouble(diaowu01[1])) - WW1 / 2 * 1000;//吊物顶部左端水平长度
                // The L0 sign differs from the LDD elevation to match the obstacle at x =
                // −1000·(ZLX + L0), so no2 is still the obstacle top's −X.
                double no2 = (ZLX + L0) * 1000;
                double no3 = Convert.ToDouble(diaowu01[2]);
                double no4 = (ZH3 - E) * 1000;
                double no5 = a1 - a2;
                double h6 = 1000 * L * Math.Sin(Math.PI / (180 / a1));//主臂下顶点到水平方向的距离
                double h7 = 1000 * FubiL * Math.Sin(Math.PI / (180 / (a1 - a2)));//副臂下顶点到水平方向的距离
                //当FubiL==0时
                if (FubiL > 0)
                {
                    // Same perpendicular-distance formulas as the LDD elevation, reading the load
                    // corner from diaowu01 as placed here.
                    g1 = (no1 * Math.Tan(Math.PI / (180 / a1)) - no3) * Math.Cos(Math.PI / (180 / a1));//主钩长度
                    g3 = (((h6 + h7) * Math.Tan(Math.PI / (180 / (90 - no5))) - wx + no1) * Math.Tan(Math.PI / (180 / (no5))) - no3) * Math.Cos(Math.PI / (180 / no5));//副钩长度
                    if (Isbz)
                    {
                        g2 = (no2 * Math.Tan(Math.PI / (180 / a1)) - no4) * Math.Cos(Math.PI / (180 / a1));//主钩长度
                        g4 = (((h6 + h7) * Math.Tan(Math.PI / (180 / (90 - no5))) - wx + no2) * Math.Tan(Math.PI / (180 / (no5))) - no4) * Math.Cos(Math.PI / (180 / no5));//副钩长度
                    }
                }
                else
                {
                    g3 = g1 = (no1 * Math.Tan(Math.PI / (180 / a1)) - no3) * Math.Cos(Math.PI / (180 / a1));
                    g4 = g2 = (no2 * Math.Tan(Math.PI / (180 / a1)) - no4) * Math.Cos(Math.PI / (180 / a1));
                }
                double line1StartX = Convert.ToDouble(diaowu01[1]) + WW1 / 2 * 1000;//吊钩处尺寸线端点到直线距臂架尖端距离
                double line1StartY = Convert.ToDouble(diaowu01[2]);
                double line1EndX = line1StartX + g1 * Math.Sin(Math.PI / (180 / a1));
                double line1EndY = line1StartY + g1 * Math.Cos(Math.PI / (180 / a1));
                Line line1 = new Line(new netDxf.Vector2(line1StartX, line1StartY), new netDxf.Vector2(line1EndX, line1EndY));
                line1.Layer = layer02; line1.LinetypeScale = 500;
                // The obstacle clearance line starts at the obstacle top, (−1000·(L0 + ZLX),
                // 1000·(ZH3 − E)).
                line1StartX = 1000 * (-L0 - ZLX);
                line1StartY = 1000 * (-E + ZH3);
                line1EndX = line1StartX + g2 * Math.Sin(Math.PI / (180 / a1));
                line1EndY = line1StartY + g2 * Math.Cos(Math.PI / (180 / a1));
                Line line2 = new Line(new netDxf.Vector2(line1StartX, line1StartY), new netDxf.Vector2(line1EndX, line1EndY));
                line2.Layer = layer02; line2.LinetypeScale = 500;
                //吊钩处尺寸线距臂架尖端距离
                double alignedDimension1DefinitionPointDistance = 300;
                AlignedDimension alignedDimension1 = new AlignedDimension(line1, alignedDimension1DefinitionPointDistance, strSty);
                alignedDimension1.Layer = layer04;
                AlignedDimension alignedDimension2 = new AlignedDimension(line2, alignedDimension1DefinitionPointDistance, strSty);
                alignedDimension2.Layer = layer04;
                line1.Color = line2.Color = alignedDimension1.Color = alignedDimension2.Color = AciColor.Red;
                if (IsshowZg)
                {
                    dwg.AddEntity(line1);
                    dwg.AddEntity(alignedDimension1);
                    if (Isbz)
                    {
                        dwg.AddEntity(line2);
                        dwg.AddEntity(alignedDimension2);
                    }
                }
                //副钩尺寸标注
                if (FubiL > 0 && a2 != 0 && IsshowFg)
                {
                    line1StartX = Convert.ToDouble(diaowu01[1]) + WW1 / 2 * 1000;//吊钩处尺寸线端点到直线距臂架尖端距离
                    line1StartY = Convert.ToDouble(diaowu01[2]);
                    line1EndX = line1StartX + g3 * Math.Sin(Math.PI / (180 / (a1 - a2)));
                    line1EndY = line1StartY + g3 * Math.Cos(Math.PI / (180 / (a1 - a2)));
                    Line line3 = new Line(new netDxf.Vector2(line1StartX, line1StartY), new netDxf.Vector2(line1EndX, line1EndY));
                    line3.Layer = layer02; line3.LinetypeScale = 500;
                    // As in the LDD elevation, line4 is built before the end point is overwritten
                    // and so reaches the jib-side foot. line7, built afterwards, reaches the
                    // obstacle-side foot.
                    Line line4 = new Line(new netDxf.Vector2(Convert.ToDouble(gangsishun01[1]), Convert.ToDouble(gangsishun01[2])), new netDxf.Vector2(line1EndX, line1EndY));
                    line4.Layer = layer02; line4.LinetypeScale = 500;
                    line1StartX = 1000 * (-L0 - ZLX);
                    line1StartY = 1000 * (-E + ZH3);
                    line1EndX = line1StartX + g4 * Math.Sin(Math.PI / (180 / (a1 - a2)));
                    line1EndY = line1StartY + g4 * Math.Cos(Math.PI / (180 / (a1 - a2)));
                    Line line5 = new Line(new netDxf.Vector2(line1StartX, line1StartY), new netDxf.Vector2(line1EndX, line1EndY));
                    line5.Layer = layer02; line5.LinetypeScale = 500;
                    //吊钩处尺寸线距臂架尖端距离
                    AlignedDimension alignedDimension3 = new AlignedDimension(line3, alignedDimension1DefinitionPointDistance, strSty);
                    alignedDimension3.Layer = layer04;
                    AlignedDimension alignedDimension4 = new AlignedDimension(line5, alignedDimension1DefinitionPointDistance, strSty);
                    alignedDimension4.Layer = layer04;
                    Line line7 = new Line(new netDxf.Vector2(Convert.ToDouble(gangsishun01[1]), Convert.ToDouble(gangsishun01[2])), new netDxf.Vector2(line1EndX, line1EndY));
                    line7.Layer = layer02; line7.LinetypeScale = 500;
                    line3.Color = line5.Color = alignedDimension3.Color = alignedDimension4.Color = AciColor.Red;
                    line1.Color = line2.Color = AciColor.Green;
                    dwg.AddEntity(line3);
                    dwg.AddEntity(line4);
                    dwg.AddEntity(alignedDimension3);
                    if (Isbz)
                    {
                        dwg.AddEntity(line5);
                        dwg.AddEntity(line7);
                        dwg.AddEntity(alignedDimension4);
                    }
                }
                //配重第一道尺寸绘图
                Line line6 = new Line(new netDxf.Vector2(-L0 * 1000, -E * 1000), new netDxf.Vector2(Convert.ToDouble(diaowu01[1]), Convert.ToDouble(dimian01[2])));
                // This ground dimension starts at −1000·L0 and ends at the load X on dimian01's Y,
                // which equals the support's ground-line Y of −1000·E.
                line6.Layer = layer02; line6.LinetypeScale = 500;
                AlignedDimension alignedDimension5 = new AlignedDimension(line6, 1000 * E / 2 + alignedDimension1DefinitionPointDistance, strSty);
                alignedDimension5.Layer = layer04;
                dwg.AddEntity(alignedDimension5);
                //臂长尺寸绘图
                Line line8 = new Line(new netDxf.Vector2(Convert.ToDouble(fubi01[1]), Convert.ToDouble(fubi01[2])), new netDxf.Vector2(0, 0));
                line8.Layer = layer02; line8.LinetypeScale = 500;
                AlignedDimension alignedDimension6 = new AlignedDimension(line8, 4000 * (BiW / 2) + alignedDimension1DefinitionPointDistance, strSty);
                alignedDimension6.Layer = layer04;
                dwg.AddEntity(alignedDimension6);
                //最小起重半径尺寸绘图
                Line line9 = new Line(new netDxf.Vector2(0, 0), new netDxf.Vector2(Convert.ToDouble(fubi01[1]), Convert.ToDouble(fubi01[2])));
                Line line10 = new Line(new netDxf.Vector2(0, 0), new netDxf.Vector2(-L0 * 1000, 0));
                Angular2LineDimension angular2LineDimension1 = new Angular2LineDimension(line9, line10, 1000 * E + 20 * tdt, strSty);
                angular2LineDimension1.Layer = layer04;
                dwg.AddEntity(angular2LineDimension1);
                //第二道标记尺寸绘图
                double line11X = Convert.ToDouble(diaowu01[1]) - Math.Max(Math.Max(ZW1, WW1), LW2) * 1000;
                // line11Y holds the hook height. line11 then reads h0, and line12 reads the hook's
                // height above the ground line.
                double line11Y = Convert.ToDouble(diaogou01[2]);
                Line line11 = new Line(new netDxf.Vector2(line11X, line11Y), new netDxf.Vector2(line11X, Convert.ToDouble(gangsishun01[2])));
                line11.Layer = layer02; line11.LinetypeScale = 500;
                AlignedDimension alignedDimension7 = new AlignedDimension(line11, 3000 * (BiW / 2) + alignedDimension1DefinitionPointDistance, strSty);
                alignedDimension7.Layer = layer04;
                dwg.AddEntity(alignedDimension7);
                Line line12 = new Line(new netDxf.Vector2(line11X, -E * 1000), new netDxf.Vector2(line11X, Convert.ToDouble(diaogou01[2])));
                line12.Layer = layer02; line12.LinetypeScale = 500;
                AlignedDimension alignedDimension8 = new AlignedDimension(line12, 3000 * (BiW / 2) + alignedDimension1DefinitionPointDistance, strSty);
                alignedDimension8.Layer = layer04;
                dwg.AddEntity(alignedDimension8);
                if (Isbz)
                {
                    //臂架尾部离地高度绘图
                    Line line13 = new Line(new netDxf.Vector2(-L0 * 1000, -E * 1000), new netDxf.Vector2(Convert.ToDouble(zhangaiwu01[1]), Convert.ToDouble(zhangaiwu01[2])));
                    line13.Layer = layer02; line13.LinetypeScale = 500;
                    AlignedDimension alignedDimension9 = new AlignedDimension(line13, 1000 * E / 4 + alignedDimension1DefinitionPointDistance, strSty);
                    alignedDimension9.Layer = layer04;
                    dwg.AddEntity(alignedDimension9);
                    //障碍物绘图
                    Line line14 = new Line(new netDxf.Vector2(Convert.ToDouble(zhangaiwu01[1]), Convert.ToDouble(zhangaiwu01[2])), new netDxf.Vector2(Convert.ToDouble(zhangaiwu01[1]), (ZH3 - E) * 1000));
                    line14.Layer = layer02; line14.LinetypeScale = 500;
                    AlignedDimension alignedDimension10 = new AlignedDimension(line14, 1000 * ZW3 + alignedDimension1DefinitionPointDistance, strSty);
                    alignedDimension10.Layer = layer04;
                    dwg.AddEntity(alignedDimension10);
                }
                //副钩尺寸标注
                if (FubiL > 0)
                {
                    // Jib length dimension, with a smaller offset (1000·E/4 + 300) than the LDD
                    // elevation uses.
                    Line line15 = new Line(new netDxf.Vector2(Convert.ToDouble(gangsishun01[1]), Convert.ToDouble(gangsishun01[2])), new netDxf.Vector2(Convert.ToDouble(fubi01[1]), Convert.ToDouble(fubi01[2])));
                    line15.Layer = layer02; line15.LinetypeScale = 500;
                    AlignedDimension alignedDimension11 = new AlignedDimension(line15, 1000 * E / 4 + alignedDimension1DefinitionPointDistance, strSty);
                    alignedDimension11.Layer = layer04;
                    dwg.AddEntity(alignedDimension11);
                    if (a2 != 0)
                    {
                        //副臂尾部离地高度绘图
                        Line line16 = new Line(new netDxf.Vector2(0, 0), new netDxf.Vector2(Convert.ToDouble(fubi01[1]), Convert.ToDouble(fubi01[2])));
                        Line line17 = new Line(new netDxf.Vector2(Convert.ToDouble(fubi01[1]), Convert.ToDouble(fubi01[2])), new netDxf.Vector2(Convert.ToDouble(gangsishun01[1]), Convert.ToDouble(gangsishun01[2])));
                        Angular2LineDimension angular2LineDimension2 = new Angular2LineDimension(line16, line17, 1000 * E + 20 * tdt, strSty);
                        angular2LineDimension2.Layer = layer04;
                        dwg.AddEntity(angular2LineDimension2);
                    }
                }
                #endregion

                // Overwrites any LDD elevation saved earlier at dxfpath.
                dwg.Save(dxfpath);
            }
            catch (Exception ex) { MessageBox.Show(ex.ToString()); }

        }
        /// <summary>
        /// 绘制汽车吊平面图
        /// </summary>
        public void DrawliftCadQCDPingMianTu()
        {
            // Builds the QCD plan view in the same two-pose layout as the LDD one, adding an
            // outrigger block turned by az and leaving out the tail-length dimension. Here L0 is
            // subtracted from the reach.
            try
            {
                #region 导入块各参数
                // Reach scale L·cos a1 + FubiL·cos(a1 − a2) − L0. L = 40, a1 = 60, no jib and L0 =
                // 1 give 19000/26000 ≈ 0.73.
                object[] zhubi02 = { zhubi02path, 0, 0, 0, 1000 * (L * Math.Cos(Math.PI / (180 / a1)) + FubiL * Math.Cos(Math.PI / (180 / (a1 - a2))) - L0) / 26000, 1000 * BiW / 899.9999, "主臂和副臂01" };
                object[] zhubi03 = { zhubi03path, 0, 0, -Qsj, 1000 * QsR / 26000, 1000 * BiW / 899.9999, "主臂和副臂02" };
                object[] caozuoshi02 = { Caozuoshi02path, 0, 0, 0, 1000 * RotateWR / 3730, 1000 * CarW / 2750, "操作室02" };
                object[] caozuoshi03 = { Caozuoshi03path, 0, 0, -Qsj, 1000 * RotateWR / 3730, 1000 * CarW / 2750, "操作室03" };
                // The carrier X scale comes from CarL and the Y scale from CarW. Its rotation az
                // is applied at insertion.
                object[] car02 = { Car02path, 0, 0, az, CarL * 1000 / 10900, CarW * 1000 / 2780, "车01" };
                object[] zhizuo02 = { Zhizuo02path, -1000 * (f + g), 0, 0, ZW1, ZL1, "支座01" };
                // The outrigger X scale comes from CarZW and the Y scale from CarZL. It rotates by
                // az together with the carrier.
                object[] zhitui01 = { Zhitui01path, 0, 0, az, 1000 * CarZW / 6490.0754, 1000 * CarZL / 7850, "支腿01" };
                object[] diaowu02 = { Diaowu02path, zhizuo02[1], zhizuo02[2], 0, WW1 * 1000 / 1000, WL1 * 1000 / 1000, "吊物02" };
                object[] diaowu03 = { Diaowu03path, -1000 * QsR * Math.Cos(Math.PI / (180 / Qsj)), 1000 * QsR * Math.Sin(Math.PI / (180 / Qsj)), -Qsj, WW1 * 1000 / 1000, WL1 * 1000 / 1000, "吊物03" };
                object[] zhangaiwu02 = { Zhangaiwu02path, -1000 * ZLX, 0, 0, ZW3 * 1000 / 240, ZL3 * 1000 / 1000, "障碍物01" };
                #endregion
                BiL = L;
                R1 = BiW / 4 - 30;//车尾宽度一半
                R2 = BiW / 2 - 100;//副臂根部铰点到后部支腿的水平距离
                //文字标注相关变量
                double tdt = BiL / 2000;
                DxfDocument dwg = new DxfDocument();
                dwg.BuildDimensionBlocks = true;
                //实体图层
                netDxf.Tables.Layer layer01 = new netDxf.Tables.Layer("实体");
                layer01.Lineweight = netDxf.Lineweight.W30;
                layer01.Linetype = Linetype.Continuous;
                //虚线图层
                netDxf.Tables.Layer layer02 = new netDxf.Tables.Layer("虚线");
                layer02.Lineweight = netDxf.Lineweight.W15;
                layer02.Linetype = Linetype.Dashed;
                //中心线图层
                netDxf.Tables.Layer layer03 = new netDxf.Tables.Layer("中心线");
                layer03.Lineweight = netDxf.Lineweight.W15;
                layer03.Linetype = Linetype.Center;
                layer03.Color = AciColor.Blue;
                //标注图层
                netDxf.Tables.Layer layer04 = new netDxf.Tables.Layer("标注");
                layer04.Lineweight = netDxf.Lineweight.W15;
                layer04.Linetype = Linetype.Continuous;
                layer04.Color = AciColor.Green;
                //设置尺寸样式
                DimensionStyle strSty = DimensionStyle.Iso25;
                strSty.CenterMarkSize = 0;// 设置是否显示中心点
                strSty.TextHeight = textHeight;//设置文字高度 
                strSty.ArrowSize = arrowSize;//箭头大小
                strSty.TextOffset = 50;//文字距离尺寸的位置 
                strSty.TextOutsideAlign = false;
                strSty.ExtLineOffset = 50;//延伸线偏移距离
                strSty.TextHorizontalPlacement = DimensionStyleTextHorizontalPlacement.Centered;
                strSty.TextVerticalPlacement = DimensionStyleTextVerticalPlacement.Above;
                strSty.TextInsideAlign = true;
                strSty.TextDirection = DimensionStyleTextDirection.RightToLeft;
                #region 将各部件添加到方向
                Block Zhubi021 = Block.Load(zhubi02path, "zhubihefubi36");
                Insert Zhubik021 = new Insert(Zhubi021, new netDxf.Vector2(Convert.ToDouble(zhubi02[1]), Convert.ToDouble(zhubi02[2])));
                Zhubik021.Scale = new netDxf.Vector3(Convert.ToDouble(zhubi02[4]), Convert.ToDouble(zhubi02[5]), 1);
                Zhubik021.Rotation = 0;
                dwg.Blocks.Add(Zhubi021);
                dwg.AddEntity(Zhubik021);
                //添加操作室02
                Block Caozuoshi021 = Block.Load(Caozuoshi02path, "Caozuoshi2");
                Insert Caozuoshi031 = new Insert(Caozuoshi021, new netDxf.Vector2(Convert.ToDouble(caozuoshi02[1]), Convert.ToDouble(caozuoshi02[2])));
                Caozuoshi031.Scale = new netDxf.Vector3(Convert.ToDouble(caozuoshi02[4]), Convert.ToDouble(caozuoshi02[5]), 1);
                Caozuoshi031.Rotation = 0;
                dwg.Blocks.Add(Caozuoshi021);
                dwg.AddEntity(Caozuoshi031);
                //添加汽车下车02
                Block Car021 = Block.Load(Car02path, "Car01");
                // The carrier template is loaded under the block name Car01; in this drawing no
                // other block uses that name.
                Insert Car02k1 = new Insert(Car021, new netDxf.Vector2(Convert.ToDouble(car02[1]), Convert.ToDouble(car02[2])));
                Car02k1.Scale = new netDxf.Vector3(Convert.ToDouble(car02[4]), Convert.ToDouble(car02[5]), 1);
                Car02k1.Rotation = az;
                dwg.Blocks.Add(Car021);
                dwg.AddEntity(Car02k1);
                //支座02
                Block Zhizuo12 = Block.Load(Zhizuo02path, "Zhizuo01");
                Insert Zhizuok12 = new Insert(Zhizuo12, new netDxf.Vector2(Convert.ToDouble(zhizuo02[1]), Convert.ToDouble(zhizuo02[2])));
                Zhizuok12.Scale = new netDxf.Vector3(Convert.ToDouble(zhizuo02[4]), Convert.ToDouble(zhizuo02[5]), 1);
                Zhizuok12.Rotation = 0;
                dwg.Blocks.Add(Zhizuo12);
                dwg.AddEntity(Zhizuok12);
                //支腿01
                Block Zhitui011 = Block.Load(Zhitui01path, "Zhitui01");
                Insert Zhitui01k = new Insert(Zhitui011, new netDxf.Vector2(Convert.ToDouble(zhitui01[1]), Convert.ToDouble(zhitui01[2])));
                Zhitui01k.Scale = new netDxf.Vector3(Convert.ToDouble(zhitui01[4]), Convert.ToDouble(zhitui01[5]), 1);
                // The outrigger turns with az about the origin, the same centre as the carrier.
                Zhitui01k.Rotation = az;
                dwg.Blocks.Add(Zhitui011);
                dwg.AddEntity(Zhitui01k);
                //添加吊物02
                Block diaowu021 = Block.Load(Diaowu02path, "Diaowu02");
                Insert diaowu02k = new Insert(diaowu021, new netDxf.Vector2(Convert.ToDouble(diaowu02[1]), Convert.ToDouble(diaowu02[2])));
                diaowu02k.Scale = new netDxf.Vector3(Convert.ToDouble(diaowu02[4]), Convert.ToDouble(diaowu02[5]), 1);
                diaowu02k.Rotation = 0;
                dwg.Blocks.Add(diaowu021);
                dwg.AddEntity(diaowu02k);
                //主臂03
                Block zhubi031 = Block.Load(zhubi03path, "zhubihefubi02");
                Insert zhubi03k = new Insert(zhubi031, new netDxf.Vector2(Convert.ToDouble(zhubi03[1]), Convert.ToDouble(zhubi03[2])));
                zhubi03k.Scale = new netDxf.Vector3(Convert.ToDouble(zhubi03[4]), Convert.ToDouble(zhubi03[5]), 1);
                zhubi03k.Rotation = -Qsj;
                dwg.Blocks.Add(zhubi031);
                dwg.AddEntity(zhubi03k);
                //操作室03
                Block Caozuoshi03 = Block.Load(Caozuoshi03path, "Caozuoshi3");
                Insert Caozuoshik031 = new Insert(Caozuoshi03, new netDxf.Vector2(Convert.ToDouble(caozuoshi03[1]), Convert.ToDouble(caozuoshi03[2])));
                Caozuoshik031.Scale = new netDxf.Vector3(Convert.ToDouble(caozuoshi03[4]), Convert.ToDouble(caozuoshi03[5]), 1);
                Caozuoshik031.Rotation = -Qsj;
                dwg.Blocks.Add(Caozuoshi03);
                dwg.AddEntity(Caozuoshik031);
                //吊物03
                Block diaowu032 = Block.Load(Diaowu03path, "Diaowu03");
                Insert diaowu031 = new Insert(diaowu032, new netDxf.Vector2(Convert.ToDouble(diaowu03[1]), Convert.ToDouble(diaowu03[2])));
                diaowu031.Scale = new netDxf.Vector3(Convert.ToDouble(diaowu03[4]), Convert.ToDouble(diaowu03[5]), 1);
                diaowu031.Rotation = -Qsj;
                dwg.Blocks.Add(diaowu032);
                dwg.AddEntity(diaowu031);
                if (Isbz)
                {
                    //添加障碍物02
                    Block zhangaiwu021 = Block.Load(Zhangaiwu02path, "Zhangaiwu02");
                    Insert zhangaiwu02k = new Insert(zhangaiwu021, new netDxf.Vector2(Convert.ToDouble(zhangaiwu02[1]), Convert.ToDouble(zhangaiwu02[2])));
                    zhangaiwu02k.Scale = new netDxf.Vector3(Convert.ToDouble(zhangaiwu02[4]), Convert.ToDouble(zhangaiwu02[5]), 1);
                    zhangaiwu02k.Rotation = 0;
                    dwg.Blocks.Add(zhangaiwu021);
                    dwg.AddEntity(zhangaiwu02k);
                    Line lineaj4 = new Line(new netDxf.Vector2(0, -ZL3 * 1000), new netDxf.Vector2(Convert.ToDouble(zhangaiwu02[1]), -ZL3 * 1000));
                    lineaj4.Layer = layer02; lineaj4.LinetypeScale = 500;
                    AlignedDimension alignedDimensionaj4 = new AlignedDimension(lineaj4, 1000 * E / 4, strSty);
                    alignedDimensionaj4.Layer = layer04;
                    dwg.AddEntity(alignedDimensionaj4);
                    Line lineaj5 = new Line(new netDxf.Vector2(Convert.ToDouble(zhangaiwu02[1]) - ZW3 * 1000, -ZL3 * 1000 / 2), new netDxf.Vector2(Convert.ToDouble(zhangaiwu02[1]) - ZW3 * 1000, ZL3 * 1000 / 2));
                    lineaj5.Layer = layer02; lineaj5.LinetypeScale = 500;
                    AlignedDimension alignedDimensionaj5 = new AlignedDimension(lineaj5, 2 * ZW3 * 1000, strSty);
                    alignedDimensionaj5.Layer = layer04;
                    dwg.AddEntity(alignedDimensionaj5);
                }
                #region 起丽度标注
                // The R field now holds the QCD reach radius, which for the same inputs is 2000·L0
                // shorter than the LDD plan's value.
                R = 1000 * (L * Math.Cos(Math.PI / (180 / a1)) + FubiL * Math.Cos(Math.PI / (180 / (a1 - a2))) - L0);
                Circle floLine1 = new Circle() { Center = new netDxf.Vector3(0, 0, 0), Radius = R };
                floLine1.Layer = layer02; floLine1.LinetypeScale = 500;
                dwg.AddEntity(floLine1);
                RadialDimension triL = new RadialDimension(floLine1, 30, strSty);
                triL.Layer = layer04;
                dwg.AddEntity(triL);
                //起幅度标注
                Circle floLine2 = new Circle() { Center = new netDxf.Vector3(0, 0, 0), Radius = QsR * 1000 };
                floLine2.Layer = layer02; floLine2.LinetypeScale = 500;
                dwg.AddEntity(floLine2);
                RadialDimension triL2 = new RadialDimension(floLine2, 15, strSty);
                triL2.Layer = layer04;
                dwg.AddEntity(triL2);
                #endregion
                #region 角度标注
                Line lineg3 = new Line(new netDxf.Vector2(0, 0), new netDxf.Vector2(Convert.ToDouble(diaowu02[1]), Convert.ToDouble(diaowu02[2])));
                Line lineg4 = new Line(new netDxf.Vector2(0, 0), new netDxf.Vector2(Convert.ToDouble(diaowu03[1]), Convert.ToDouble(diaowu03[2])));
                Angular2LineDimension angular2LineDimension1 = new Angular2LineDimension(lineg4, lineg3, 1500 * E + 20 * tdt, strSty);
                angular2LineDimension1.Layer = layer04;
                dwg.AddEntity(angular2LineDimension1);
                #endregion
                // Saves the QCD plan file; it is the only file this method writes.
                dwg.Save(dxfpathQCDPingMianTu);
                #endregion
            }
            catch (Exception ex) { MessageBox.Show(ex.ToString()); }

        }
        /// <summary>
        /// 绘制汽车吊索具图
        /// </summary>
        public void DrawliftCadQCDSuoJuTu()
        {
            // Builds the rigging detail with the hook at the origin: the upper rope legs, the
            // optional beam and lower ropes, and the load. Vertical size dimensions are added on
            // the left, width and leg-angle dimensions on top, and leaders naming each part. Of
            // the crane inputs it reads only E and L, to size dimension offsets.
            try
            {
                #region 导入块各参数
                // The hook is the origin here, so every Y below is relative to it, and the stack
                // runs downward as in the elevations.
                object[] diaogou01 = { Diaogou01path, 0, 0, 0, 1, 1, "吊钩01" };
                object[] gangsishun02 = { Gangsishun02path, diaogou01[1], diaogou01[2], 0, SW2 * 1000 / 2000, SH2 * 1000 / 2000, "平衡梁上部钢丝绳" };
                // Also zeroes the fields for later calls whenever IsPHL is false.
                if (IsPHL == false)
                {
                    LH2 = 0;
                    SH3 = 0;
                }
                // Same stack as the elevations, starting at y = 0: the beam at −SH2·1000, the
                // lower ropes at −(SH2 + LH2)·1000, and the load top at −(SH2 + LH2 + SH3)·1000.
                object[] pinghengliang01 = { Pinghengliang01path, diaogou01[1], Convert.ToDouble(gangsishun02[2]) - SH2 * 1000, 0, LW2 * 1000 / 2184.75, (LH2) * 1000 / 148, "平衡梁01" };
                object[] pinghenglangxiabuGss01 = { PinghenglangxiabuGss01path, diaogou01[1], Convert.ToDouble(pinghengliang01[2]) - LH2 * 1000, 0, SW3 * 1000 / 2000, SH3 * 1000 / 1000, "平衡梁下部钢丝绳01" };
                object[] diaowu01 = { Diaowu01path, diaogou01[1], Convert.ToDouble(pinghenglangxiabuGss01[2]) - SH3 * 1000, 0, WW1 * 1000 / 3000, WH1 * 1000 / 2000, "吊物01" };
                #endregion
                BiL = L;
                R1 = BiW / 4 - 30;//车尾宽度一半
                R2 = BiW / 2 - 100;//副臂根部铰点到后部支腿的水平距离
                //文字标注相关变量
                double tdt = BiL / 2000;
                DxfDocument dwg = new DxfDocument();
                dwg.BuildDimensionBlocks = true;
                //实体图层
                netDxf.Tables.Layer layer01 = new netDxf.Tables.Layer("实体");
                layer01.Lineweight = netDxf.Lineweight.W30;
                layer01.Linetype = Linetype.Continuous;
                //虚线图层
                netDxf.Tables.Layer layer02 = new netDxf.Tables.Layer("虚线");
                layer02.Lineweight = netDxf.Lineweight.W15;
                layer02.Linetype = Linetype.Dashed;
                //中心线图层
                netDxf.Tables.Layer layer03 = new netDxf.Tables.Layer("中心线");
                layer03.Lineweight = netDxf.Lineweight.W15;
                layer03.Linetype = Linetype.Center;
                layer03.Color = AciColor.Blue;
                //标注图层
                netDxf.Tables.Layer layer04 = new netDxf.Tables.Layer("标注");
                layer04.Lineweight = netDxf.Lineweight.W15;
                layer04.Linetype = Linetype.Continuous;
                layer04.Color = AciColor.Green;
                //设置尺寸样式
                DimensionStyle strSty = DimensionStyle.Iso25;
                strSty.CenterMarkSize = 0;// 设置是否显示中心点
                // Integer division on the int fields: textHeight 250 gives 125, and an odd value
                // such as 251 also gives 125.
                strSty.TextHeight = textHeight / 2;//设置文字高度 
                strSty.ArrowSize = arrowSize / 2;//箭头大小
                strSty.TextOffset = 50;//文字距离尺寸的位置 
                strSty.TextOutsideAlign = false;
                strSty.ExtLineOffset = 50;//延伸线偏移距离
                strSty.TextHorizontalPlacement = DimensionStyleTextHorizontalPlacement.Centered;
                // Text goes outside the dimension line here, unlike the Above placement in the
                // other views.
                strSty.TextVerticalPlacement = DimensionStyleTextVerticalPlacement.Outside;
                strSty.TextInsideAlign = true;
                strSty.TextDirection = DimensionStyleTextDirection.RightToLeft;
                #region 将各部件添加到方向
                Block Diaogou011 = Block.Load(Diaogou01path, "Diaogou01");
                // Same hook-block choice by substring as the QCD elevation.
                if (Diaogou01T.Contains("球头"))
                {
                    Diaogou011 = Block.Load(Diaogou02path, "Diaogou02");
                }
                else if (Diaogou01T.Contains("双钩"))
                {
                    Diaogou011 = Block.Load(Diaogou03path, "Diaogou03");
                }
                else
                {
                    Diaogou011 = Block.Load(Diaogou01path, "Diaogou01");
                }
                Insert Diaogou01k = new Insert(Diaogou011, new netDxf.Vector2(Convert.ToDouble(diaogou01[1]), Convert.ToDouble(diaogou01[2])));
                Diaogou01k.Scale = new netDxf.Vector3(Convert.ToDouble(diaogou01[4]), Convert.ToDouble(diaogou01[5]), 1);
                Diaogou01k.Rotation = 0;
                dwg.Blocks.Add(Diaogou011);
                dwg.AddEntity(Diaogou01k);

                //钢丝绳02
                Block Gangsishun21 = Block.Load(Gangsishun02path, "Gangsishun02");
                Insert Gangsishun2 = new Insert(Gangsishun21, new netDxf.Vector2(Convert.ToDouble(gangsishun02[1]), Convert.ToDouble(gangsishun02[2])));
                Gangsishun2.Scale = new netDxf.Vector3(Convert.ToDouble(gangsishun02[4]), Convert.ToDouble(gangsishun02[5]), 1);
                Gangsishun2.Rotation = 0;
                dwg.Blocks.Add(Gangsishun21);
                dwg.AddEntity(Gangsishun2);
                //平衡梁01
                if (IsPHL)
                {
                    Block Pinghengliang11 = Block.Load(Pinghengliang01path, "Pinghengliang01");
                    Insert Pinghengliang1 = new Insert(Pinghengliang11, new netDxf.Vector2(Convert.ToDouble(pinghengliang01[1]), Convert.ToDouble(pinghengliang01[2])));
                    Pinghengliang1.Scale = new netDxf.Vector3(Convert.ToDouble(pinghengliang01[4]), Convert.ToDouble(pinghengliang01[5]), 1);
                    Pinghengliang1.Rotation = 0;
                    dwg.Blocks.Add(Pinghengliang11);
                    dwg.AddEntity(Pinghengliang1);
                    //平衡梁下部钢丝绳01
                    Block Pinghenglangxiabu = Block.Load(PinghenglangxiabuGss01path, "PinghenglangxiabuGss01");
                    Insert Pinghengliangxiabu = new Insert(Pinghenglangxiabu, new netDxf.Vector2(Convert.ToDouble(pinghenglangxiabuGss01[1]), Convert.ToDouble(pinghenglangxiabuGss01[2])));
                    Pinghengliangxiabu.Scale = new netDxf.Vector3(Convert.ToDouble(pinghenglangxiabuGss01[4]), Convert.ToDouble(pinghenglangxiabuGss01[5]), 1);
                    Pinghengliangxiabu.Rotation = 0;
                    dwg.Blocks.Add(Pinghenglangxiabu);
                    dwg.AddEntity(Pinghengliangxiabu);
                }
                //添加吊物01
                Block diaowu011 = Block.Load(Diaowu01path, "Diaowu01");
                Insert diaowu01k = new Insert(diaowu011, new netDxf.Vector2(Convert.ToDouble(diaowu01[1]), Convert.ToDouble(diaowu01[2])));
                diaowu01k.Scale = new netDxf.Vector3(Convert.ToDouble(diaowu01[4]), Convert.ToDouble(diaowu01[5]), 1);
                diaowu01k.Rotation = 0;
                dwg.Blocks.Add(diaowu011);
                dwg.AddEntity(diaowu01k);
                #endregion
                #region 绘图二代
                double wx = Math.Abs(Convert.ToDouble(diaowu01[1]));//吊物顶部水平方向的直线与吊钩水平方向直线的距离
                double no1 = Math.Abs(Convert.ToDouble(diaowu01[1])) - WW1 / 2 * 1000;//吊物顶部左端水平长度
                double no2 = (ZLX + L0) * 1000;
                double no3 = Convert.ToDouble(diaowu01[2]);
                double no4 = (ZH3 - E) * 1000;
                double no5 = a1 - a2;
                double h6 = 1000 * L * Math.Sin(Math.PI / (180 / a1));//主臂下顶点到水平方向的距离
                double h7 = 1000 * FubiL * Math.Sin(Math.PI / (180 / (a1 - a2)));//副臂下顶点到水平方向的距离
                // The verticals stand left of the load by the larger of load width and beam width;
                // support width does not enter here.
                double line1StartX = Convert.ToDouble(diaowu01[1]) - Math.Max(WW1, LW2) * 1000;
                // dimk scales the offsets. The verticals get 3000·0.8/2 = 1200; the widths get 600
                // (upper legs), 1000 + 400 (lower ropes) and 1000 + 800 (load), which stacks the
                // three horizontal dimensions apart.
                double dimk = 0.8;//标注偏移系数
                // With the beam there are four stacked verticals, from the top: upper legs (SH2),
                // beam (LH2), lower ropes (SH3) and load height (WH1).
                if (IsPHL)
                {
                    Line line11 = new Line(new netDxf.Vector2(line1StartX, Convert.ToDouble(pinghengliang01[2])), new netDxf.Vector2(line1StartX, 0));
                    line11.Layer = layer02; line11.LinetypeScale = 500;
                    AlignedDimension alignedDimension3 = new AlignedDimension(line11, 3000 * dimk / 2, strSty);
                    alignedDimension3.Layer = layer04;
                    dwg.AddEntity(alignedDimension3);
                    Line line12 = new Line(new netDxf.Vector2(line1StartX, Convert.ToDouble(pinghenglangxiabuGss01[2])), new netDxf.Vector2(line1StartX, Convert.ToDouble(pinghengliang01[2])));
                    line12.Layer = layer02; line12.LinetypeScale = 500;
                    AlignedDimension alignedDimension4 = new AlignedDimension(line12, 3000 * dimk / 2, strSty);
                    alignedDimension4.Layer = layer04;
                    dwg.AddEntity(alignedDimension4);
                    Line line13 = new Line(new netDxf.Vector2(line1StartX, Convert.ToDouble(diaowu01[2])), new netDxf.Vector2(line1StartX, Convert.ToDouble(pinghenglangxiabuGss01[2])));
                    line13.Layer = layer02; line13.LinetypeScale = 500;
                    AlignedDimension alignedDimension5 = new AlignedDimension(line13, 3000 * dimk / 2, strSty);
                    alignedDimension5.Layer = layer04;
                    dwg.AddEntity(alignedDimension5);
                    // The load bottom is taken as WH1·1000 below the load top.
                    Line line14 = new Line(new netDxf.Vector2(line1StartX, Convert.ToDouble(diaowu01[2]) - WH1 * 1000), new netDxf.Vector2(line1StartX, Convert.ToDouble(diaowu01[2])));
                    line14.Layer = layer02; line13.LinetypeScale = 500;
                    AlignedDimension alignedDimension6 = new AlignedDimension(line14, 3000 * dimk / 2, strSty);
                    alignedDimension6.Layer = layer04;
                    dwg.AddEntity(alignedDimension6);
                }
                else
                {
                    // Without the beam, LH2 and SH3 are zero, so one vertical from the load top to
                    // the hook reads SH2, followed by the load height.
                    Line line13 = new Line(new netDxf.Vector2(line1StartX, Convert.ToDouble(diaowu01[2])), new netDxf.Vector2(line1StartX, Convert.ToDouble(diaogou01[2])));
                    line13.Layer = layer02; line13.LinetypeScale = 500;
                    AlignedDimension alignedDimension5 = new AlignedDimension(line13, 3000 * dimk / 2, strSty);
                    alignedDimension5.Layer = layer04;
                    dwg.AddEntity(alignedDimension5);
                    Line line14 = new Line(new netDxf.Vector2(line1StartX, Convert.ToDouble(diaowu01[2]) - WH1 * 1000), new netDxf.Vector2(line1StartX, Convert.ToDouble(diaowu01[2])));
                    line14.Layer = layer02; line13.LinetypeScale = 500;
                    AlignedDimension alignedDimension6 = new AlignedDimension(line14, 3000 * dimk / 2, strSty);
                    alignedDimension6.Layer = layer04;
                    dwg.AddEntity(alignedDimension6);
                }
                //钢丝绳尺寸线
                Line line15 = new Line(new netDxf.Vector2(-SW2 / 2 * 1000, 1000), new netDxf.Vector2(SW2 / 2 * 1000, 1000));
                // Upper leg spread SW2, drawn 1000 above the hook with offset 600.
                line15.Layer = layer02; line15.LinetypeScale = 500;
                AlignedDimension alignedDimension7 = new AlignedDimension(line15, 1500 * dimk / 2, strSty);
                alignedDimension7.Layer = layer04;
                dwg.AddEntity(alignedDimension7);
                //钢丝绳夹角尺寸线
                double jjdx1 = 0;
                double jjdy1 = 0;
                double jjdx2 = -SW2 * 1000 / 2;
                double jjdy2 = -SH2 * 1000;
                double jjdx3 = SW2 * 1000 / 2;
                double jjdy3 = -SH2 * 1000;
                // First angle: both legs run from the hook to (∓SW2/2, −SH2)·1000, giving the
                // included angle 2·atan((SW2/2)/SH2). SW2 = 2 and SH2 = 1.732 give 60°.
                Line lineg3 = new Line(new netDxf.Vector2(jjdx1, jjdy1), new netDxf.Vector2(jjdx2, jjdy2));
                Line lineg4 = new Line(new netDxf.Vector2(jjdx1, jjdy1), new netDxf.Vector2(jjdx3, jjdy3));
                Angular2LineDimension angular2LineDimension1 = new Angular2LineDimension(lineg3, lineg4, 1000 * E / 2 + 20 * tdt, strSty);
                angular2LineDimension1.Layer = layer04;
                dwg.AddEntity(angular2LineDimension1);
                // Second angle, at the left leg's lower end, between the leg back up to the hook
                // and a horizontal to (0, −SH2·1000). This is atan(SH2/(SW2/2)), also 60° for the
                // same example.
                jjdx1 = -SW2 / 2 * 1000;
                jjdy1 = -SH2 * 1000;
                jjdx2 = 0;
                jjdy2 = -SH2 * 1000;
                jjdx3 = 0;
                jjdy3 = 0;
                Line lineg5 = new Line(new netDxf.Vector2(jjdx1, jjdy1), new netDxf.Vector2(jjdx3, jjdy3));
                Line lineg6 = new Line(new netDxf.Vector2(jjdx1, jjdy1), new netDxf.Vector2(jjdx2, jjdy2));
                Angular2LineDimension angular2LineDimension2 = new Angular2LineDimension(lineg6, lineg5, 1000 * E / 4, strSty);
                angular2LineDimension2.Layer = layer04;
                dwg.AddEntity(angular2LineDimension2);
                if (IsPHL)
                {
                    //平衡梁上部尺寸线
                    Line line21 = new Line(new netDxf.Vector2(-SW3 / 2 * 1000, 1000), new netDxf.Vector2(SW3 / 2 * 1000, 1000));
                    // Lower rope spread SW3, drawn only with the beam.
                    line21.Layer = layer02; line21.LinetypeScale = 500;
                    AlignedDimension alignedDimension21 = new AlignedDimension(line21, 1000 + 1000 * dimk / 2, strSty);
                    alignedDimension21.Layer = layer04;
                    dwg.AddEntity(alignedDimension21);
                }
                //吊物宽度尺寸线
                Line line31 = new Line(new netDxf.Vector2(-WW1 / 2 * 1000, 1000), new netDxf.Vector2(WW1 / 2 * 1000, 1000));
                // Load width WW1, the outermost of the stacked horizontal dimensions.
                line31.Layer = layer02; line31.LinetypeScale = 500;
                AlignedDimension alignedDimension22 = new AlignedDimension(line31, 1000 + 2000 * dimk / 2, strSty);
                alignedDimension22.Layer = layer04;
                dwg.AddEntity(alignedDimension22);
                //引线标注吊钩
                Leader lea1 = new Leader(Diaogou01T,
                                    new Vector2[]{
                                    new Vector2(0,200),
                                    new Vector2(1000,600),
                                   });
                // Each leader's first vertex sits at the part and the second where the label goes.
                // Style and hook line are set before Update(true), so the rebuilt leader reflects
                // them.
                lea1.Style = strSty;
                lea1.HasHookline = true;
                lea1.Update(true);
                // Each leader gets its own new Layer object named Leader, coloured blue.
                lea1.Layer = new netDxf.Tables.Layer("Leader")
                {
                    Color = AciColor.Blue
                };
                dwg.AddEntity(lea1);
                //引线标注钢丝绳
                double gsslen = Math.Sqrt(SW2 / 2 * SW2 / 2 + SH2 * SH2);
                Leader lea2 = new Leader(GangSiSun01T+", L = "+ gsslen.ToString("0.00m"),
                                    new Vector2[]{
                                    new Vector2(1000*SW2/4,-1000*SH2/2),
                                    new Vector2(1000*SW2,-1000*SH2/4),
                                   });
                lea2.Style = strSty;
                lea2.HasHookline = true;
                lea2.Update(true);
                lea2.Layer = new netDxf.Tables.Layer("Leader")
                {
                    Color = AciColor.Blue
                };
                dwg.AddEntity(lea2);
                // The beam rig gets five leaders: XieKou01T at the upper legs' lower end, the
                // beam, XieKou02T at the top of the lower ropes, the lower ropes, and XieKou03T at
                // the load top.
                if (IsPHL)
                {
                    //引线标注卸扣2
                    Leader lea3 = new Leader(XieKou01T,
                                    new Vector2[]{
                                    new Vector2(1000*SW2/2,-1000*SH2+50),
                                    new Vector2(1000*SW2,-3000*SH2/4+500),
                                   });
                    lea3.Style = strSty;
                    lea3.HasHookline = true;
                    lea3.Update(true);
                    lea3.Layer = new netDxf.Tables.Layer("Leader")
                    {
                        Color = AciColor.Blue
                    };
                    dwg.AddEntity(lea3);
                    //引线标注平衡梁
                    Leader lea4 = new Leader(PingHengliang01T,
                                    new Vector2[]{
                                    new Vector2(1000*LW2/2-500,-1000*SH2-1000*LH2/2),
                                    new Vector2(2000*LW2/3,-1000*SH2+500),
                                   });
                    lea4.Style = strSty;
                    lea4.HasHookline = true;
                    lea4.Update(true);
                    lea4.Layer = new netDxf.Tables.Layer("Leader")
                    {
                        Color = AciColor.Blue
                    };
                    dwg.AddEntity(lea4);
                    //引线标注卸扣3
                    Leader lea5 = new Leader(XieKou02T,
                                    new Vector2[]{
                                    new Vector2(1000*SW3/2,Convert.ToDouble(pinghenglangxiabuGss01[2])-50),
                                    new Vector2(1000*SW3*2/3,-1000*SH2-1000*LH2/2),
                                   });
                    lea5.Style = strSty;
                    lea5.HasHookline = true;
                    lea5.Update(true);
                    lea5.Layer = new netDxf.Tables.Layer("Leader")
                    {
                        Color = AciColor.Blue
                    };
                    dwg.AddEntity(lea5);
                    //引线标注下部钢丝绳
                    Leader lea6 = new Leader(GangSiSun02T+",L = "+SH3.ToString("0.00")+ " m",
                                    new Vector2[]{
                                    new Vector2(1000*SW3/2,Convert.ToDouble(pinghenglangxiabuGss01[2])-1000*SH3/2),
                                    new Vector2(1000*SW3*2/3,-1000*SH2-LH2*1000-1000*SH3/4),
                                   });
                    // The lower rope label prints SH3 as given, in the format 0.00 followed by "
                    // m", not a slant length as for the upper legs.
                    lea6.Style = strSty;
                    lea6.HasHookline = true;
                    lea6.Update(true);
                    lea6.Layer = new netDxf.Tables.Layer("Leader")
                    {
                        Color = AciColor.Blue
                    };
                    dwg.AddEntity(lea6);
                    //引线标注卸扣1
                    Leader lea7 = new Leader(XieKou03T,
                                    new Vector2[]{
                                    new Vector2(1000*SW3/2,Convert.ToDouble(diaowu01[2])+50),
                                    new Vector2(1000*SW3*2/3,-1000*SH2-1000*LH2-1000*SH3/2),
                                   });
                    lea7.Style = strSty;
                    lea7.HasHookline = true;
                    lea7.Update(true);
                    lea7.Layer = new netDxf.Tables.Layer("Leader")
                    {
                        Color = AciColor.Blue
                    };
                    dwg.AddEntity(lea7);
                }
                else//不用平衡梁时标注卸扣3
                {
                    //引线标注卸扣3
                    Leader lea5 = new Leader("卸扣3",
                                    new Vector2[]{
                                    new Vector2(1000*SW2/2,Convert.ToDouble(diaowu01[2])+50),
                                    new Vector2(1000*WW1*2/3,-3000*SH2/4),
                                   });
                    // Without the beam, a single shackle leader points at the load top beneath the
                    // leg end, using fixed text rather than the XieKou fields.
                    lea5.Style = strSty;
                    lea5.HasHookline = true;
                    lea5.Update(true);
                    lea5.Layer = new netDxf.Tables.Layer("Leader")
                    {
                        Color = AciColor.Blue
                    };
                    dwg.AddEntity(lea5);
                }
                #endregion
                // Saves the rigging view to dxfpathQCDSuoJuTu, separate from the elevation and
                // plan files.
                dwg.Save(dxfpathQCDSuoJuTu);
            }
            catch (Exception ex) { MessageBox.Show(ex.ToString()); }

        }
        #endregion
    }
}
