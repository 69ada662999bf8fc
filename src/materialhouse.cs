/*
 * Looks up material strengths and leaves them in public fields for the caller to read. xyyl sets
 * three weld-related values by steel name, FindMN sets steel design strengths by name and plate
 * thickness, and FindCon sets concrete strengths by grade. FindMN and FindCon both end by
 * rewriting result as a text summary, so result reflects whichever of them ran last. No lookup
 * resets fields it does not assign, so a reused instance keeps values from earlier calls, while
 * desigauto creates a new instance each time.
 */
namespace 吊装助理
{
    class materialhouse
    {
        /// <summary>
        /// Set only by xyyl; FindMN and FindCon take the material as a parameter and leave this
        /// field as it was.
        /// </summary>
        public string cz = "";
        /// <summary>
        /// Filled only by xyyl. desigauto divides by jjcy when sizing T and by hfkl when sizing the
        /// weld, so larger values give a thinner plate or a smaller weld.
        /// </summary>
        public double jjcy = 0, kbkl = 0, hfkl = 0;
        /// <summary>
        /// f, fv, fy, fcw, ftw12, ftw3 and fvw depend on the thickness band, while fcc, fu, fw and
        /// ffw are set per name regardless of thickness.
        /// </summary>
        public double f = 0, fv = 0, fcc = 0, fy = 0, fu = 0, fw = 0;
        /// <summary>
        /// ffwE50 and ffwE55 are assigned only for Q390, 45, Q420 and Q460.
        /// </summary>
        public double fcw = 0, ftw12 = 0, ftw3 = 0, fvw = 0, ffw = 0, ffwE50 = 0, ffwE55 = 0, ffwE60 = 0;
        /// <summary>
        /// fuw and fuf are assigned only for Q235 and 20, and fuwE50, fuwE55, fufE50 and fufE55
        /// only for the other four name groups.
        /// </summary>
        public double fuw = 0, fuwE50 = 0, fuwE55 = 0, fuwE60 = 0, fuf = 0, fufE50 = 0, fufE55 = 0, fufE60 = 0;
        /// <summary>
        /// Rewritten at the end of every FindMN and FindCon call, even when the name matched
        /// nothing.
        /// </summary>
        public string result = "";
        /// <summary>
        /// Concrete values from FindCon; they start at 0, so an unmatched grade on a fresh instance
        /// reports zeros.
        /// </summary>
        public double fck = 0, ftk = 0, fc = 0, ft = 0;

        /// <summary>
        /// 查询钢材的强度指标
        /// </summary>
        public void xyyl(string cz1,int t1)
        {
            // The name blocks are separate ifs rather than an else chain, but their names differ,
            // so at most one applies. Comparison is exact and case-sensitive: 'q235' or '20' sets
            // nothing, and the three values stay as they were.
            cz = cz1;

            //Q235的强度指标
            if (cz == "Q235")
            {
                jjcy = 80;//单面焊接的角焊缝极限承压力
                kbkl = 115;//开坡口对接焊，坡口苦余量
                hfkl = 160;//完全焊透对接焊，俩边焊缝余量
            }
            //Q345、Q355的强度指标
            if (cz == "Q345" || cz=="Q355")
            {
                jjcy = 115;//单面焊接的角焊缝极限承压力
                kbkl = 165;//开坡口对接焊，坡口苦余量
                hfkl = 200;//完全焊透对接焊，俩边焊缝余量
            }
            //Q390的强度指标
            if (cz == "Q390")
            {
                jjcy = 120;//单面焊接的角焊缝极限承压力
                kbkl = 175;//开坡口对接焊，坡口苦余量
                hfkl = 220;//完全焊透对接焊，俩边焊缝余量
            }
            //Q420的强度指标
            if (cz == "Q420")
            {
                // Q420 and Q460 share hfkl 220 with Q390, so among these three grades only jjcy
                // and kbkl change.
                jjcy = 135;//单面焊接的角焊缝极限承压力
                kbkl = 195;//开坡口对接焊，坡口苦余量
                hfkl = 220;//完全焊透对接焊，俩边焊缝余量
            }
            //Q460的强度指标
            if (cz == "Q460")
            {
                jjcy = 140;//单面焊接的角焊缝极限承压力
                kbkl = 200;//开坡口对接焊，坡口苦余量
                hfkl = 220;//完全焊透对接焊，俩边焊缝余量
            }

            //35的强度指标
            if (cz == "35")
            {
                // Grades 35 and 45 are plain names without the Q prefix; FindMN groups them with
                // Q345 and Q390.
                jjcy = 105;//单面焊接的角焊缝极限承压力
                kbkl = 155;//开坡口对接焊，坡口苦余量
                hfkl = 160;//完全焊透对接焊，俩边焊缝余量
            }
            //45的强度指标
            if (cz == "45")
            {
                jjcy = 125;//单面焊接的角焊缝极限承压力
                kbkl = 175;//开坡口对接焊，坡口苦余量
                hfkl = 200;//完全焊透对接焊，俩边焊缝余量
            }


        }

        /// <summary>
        /// Each name group sets its thickness-independent values first and then exactly one
        /// thickness band, and t ≤ 16 also catches zero and negative t. The single &amp; on two
        /// bools evaluates both sides but gives the same result as &amp;&amp; here.
        /// </summary>
        public void FindMN(string Mat,int t)
        {
            // Grade 20 shares the Q235 table, 35 shares the Q345 and Q355 table, and 45 shares the
            // Q390 table.
            if (Mat == "Q235" || Mat == "20")
            {
                fcc = 320;
                fu  = 370;
                fw  = 160;
                ffw =160 ;
                fuw = 415;
                fuf = 240;
                // The bands here are up to 16, 16–40 and 40–100. The final else repeats the 40–100
                // values, so any thicker plate gets them too.
                if (t <= 16)
                {
                    // In every band of every group, f, fcw and ftw12 are equal and fv equals fvw,
                    // so a change to one must be mirrored in its partners.
                    f = 215;
                    fv =125 ;
                    fy =235 ;
                    fcw = 215;
                    ftw12 = 215;
                    ftw3 = 185;
                    fvw = 125;

                }
                else if (t > 16 & t <= 40)
                {
                    // desigauto always asks for t = 20, so its values come from the 16–40 band of
                    // each group, for example f 205 and fv 120 for Q235.
                    f = 205;
                    fv = 120;
                    fy = 225;
                    fcw = 205;
                    ftw12 = 205;
                    ftw3 = 175;
                    fvw = 120;
                }
                else if (t > 40 & t <= 100)
                {
                    f = 200;
                    fv = 115;
                    fy = 215;
                    fcw = 200;
                    ftw12 =200 ;
                    ftw3 = 170;
                    fvw = 115;
                }
                else
                {
                    f = 200;
                    fv = 115;
                    fy = 215;
                    fcw = 200;
                    ftw12 = 200;
                    ftw3 = 170;
                    fvw = 115;
                }
            }
            else if (Mat == "Q345" || Mat == "35" || Mat == "Q355")
            {
                // fuw and fuf are not touched in this group, so after an earlier Q235 call on the
                // same instance they keep 415 and 240.
                fcc = 400;
                fu = 470;
                fw = 200;
                ffw = 200;
                fuwE50 = 480;
                fuwE55 = 540;
                fufE50 =280 ;
                fufE55 = 315;
                // This group has five bands, up to 16, 16–40, 40–63, 63–80 and 80–100, and the
                // else again repeats the last one.
                if (t <= 16)
                {
                    f = 305;
                    fv = 175;
                    fy = 345;
                    fcw = 305;
                    ftw12 = 305;
                    ftw3 = 260;
                    fvw = 175;
                }
                else if (t > 16 & t <= 40)
                {
                    f = 295;
                    fv = 170;
                    fy = 335;
                    fcw = 295;
                    ftw12 = 295;
                    ftw3 = 250;
                    fvw = 170;
                }
                else if (t > 40 & t <= 63)
                {
                    f = 290;
                    fv = 165;
                    fy = 325;
                    fcw = 290;
                    ftw12 = 290;
                    ftw3 = 245;
                    fvw = 165;
                }
                else if (t > 63 & t <= 80)
                {
                    f = 280;
                    fv = 160;
                    fy = 315;
                    fcw = 280;
                    ftw12 = 280;
                    ftw3 = 240;
                    fvw = 160;
                }
                else if (t > 80 & t <= 100)
                {
                    f = 270;
                    fv = 155;
                    fy = 305;
                    fcw = 270;
                    ftw12 = 270;
                    ftw3 = 230;
                    fvw = 155;
                }
                else
                {
                    f = 270;
                    fv = 155;
                    fy = 305;
                    fcw = 270;
                    ftw12 = 270;
                    ftw3 = 230;
                    fvw = 155;
                }
            }
            else if (Mat == "Q390" || Mat == "45")
            {
                fcc = 415;
                fu = 490;
                fw = 220;
                // The chained assignment gives ffw and ffwE50 the same value. In this group ffw is
                // 200 while fw is 220, and desigauto checks welds against fw while the text
                // reports ffw.
                ffw = ffwE50 = 200;
                ffwE55 = 220;
                fuwE50 = 480;
                fuwE55 = 540;
                fufE50 = 280;
                fufE55 = 315;
                // Q390 merges 63–100 into one band, leaving four bands plus the else, and Q420 and
                // Q460 follow the same split.
                if (t <= 16)
                {
                    f = 345;
                    fv =200 ;
                    fy = 390;
                    fcw = 345;
                    ftw12 = 345;
                    ftw3 = 295;
                    fvw = 200;
                }
                else if (t > 16 & t <= 40)
                {
                    f = 330;
                    fv = 190;
                    fy = 370;
                    fcw = 330;
                    ftw12 =330 ;
                    ftw3 = 280;
                    fvw = 190;
                }
                else if (t > 40 & t <= 63)
                {
                    f = 310;
                    fv = 180;
                    fy = 350;
                    fcw =310 ;
                    ftw12 = 310;
                    ftw3 = 265;
                    fvw = 180;
                }
               
                else if (t > 63 & t <= 100)
                {
                    f = 295;
                    fv = 170;
                    fy = 330;
                    fcw = 295;
                    ftw12 = 295;
                    ftw3 = 250;
                    fvw = 170;
                }
                else
                {
                    f = 295;
                    fv = 170;
                    fy =330 ;
                    fcw = 295;
                    ftw12 = 295;
                    ftw3 = 250;
                    fvw = 170;
                }
            }
            else if (Mat == "Q420")
            {
                fcc =440 ;
                fu = 520;
                fw = 220;
                // As for Q390, ffw and ffwE50 are set together, here both to 220, which equals fw.
                ffw = ffwE50 = 220;
                ffwE55 = 240;
                fuwE50 = 540;
                fuwE55 =590 ;
                fufE50 = 315; 
                fufE55 = 340;
                if (t <= 16)
                {
                    f = 375;
                    fv = 215;
                    fy = 420;
                    fcw = 375;
                    ftw12 = 375;
                    ftw3 = 320;
                    fvw = 215;
                }
                else if (t > 16 & t <= 40)
                {
                    f = 355;
                    fv = 205;
                    fy = 400;
                    fcw = 355;
                    ftw12 = 355;
                    ftw3 = 300;
                    fvw = 205;
                }
                else if (t > 40 & t <= 63)
                {
                    f = 320;
                    fv = 185;
                    fy = 380;
                    fcw = 320;
                    ftw12 = 320;
                    ftw3 = 270;
                    fvw = 185;
                }
                
                else if (t > 63 & t <= 100)
                {
                    f = 305;
                    fv = 175;
                    fy = 360;
                    fcw = 305;
                    ftw12 = 305;
                    ftw3 = 260;
                    fvw = 175;
                }
                else
                {
                    f = 305;
                    fv = 175;
                    fy = 360;
                    fcw = 305;
                    ftw12 = 305;
                    ftw3 = 260;
                    fvw = 175;
                }
            }
            else if (Mat == "Q460")
            {
                // Q460 repeats the Q420 weld values exactly (fw, ffw and the E50 and E55 pairs);
                // only the base-metal values in its bands differ.
                fcc = 470;
                fu = 550;
                fw = 220;
                ffw = ffwE50 = 220;
                ffwE55 = 240;
                fuwE50 = 540;
                fuwE55 = 590;
                fufE50 = 315;
                fufE55 = 340;
                if (t <= 16)
                {
                    f = 410;
                    fv = 235;
                    fy = 460;
                    fcw = 410;
                    ftw12 = 410;
                    ftw3 = 350;
                    fvw = 235;
                }
                else if (t > 16 & t <= 40)
                {
                    f = 390;
                    fv = 225;
                    fy = 440;
                    fcw = 390;
                    ftw12 = 390;
                    ftw3 = 330;
                    fvw = 225;
                }
                else if (t > 40 & t <= 63)
                {
                    f = 355;
                    fv = 205;
                    fy = 420;
                    fcw = 355;
                    ftw12 = 355;
                    ftw3 = 300;
                    fvw = 205;
                }
                
                else if (t > 63 & t <= 100)
                {
                    f = 340;
                    fv = 195;
                    fy = 400;
                    fcw = 340;
                    ftw12 = 340;
                    ftw3 = 290;
                    fvw = 195;
                }
                else
                {
                    f = 340;
                    fv = 195;
                    fy = 400;
                    fcw = 340;
                    ftw12 = 340;
                    ftw3 = 290;
                    fvw = 195;
                }
            }
            // Only f, fv, fy, ftw12, ftw3, fvw and ffw enter the text, printed as whole numbers.
            // The allowable tension and shear are derived here as fy/1.6 and 0.6·fy/1.6 with two
            // decimals, so Q460 at t = 80 (fy 400) reads 250.00 and 150.00. An unknown Mat skips
            // every branch yet still rebuilds the text from whatever the fields hold.
            result = "    选用的材料为:" + Mat + ",材料的板厚T=" + t.ToString("0") 
                + ",根据《钢结构设计标准》GB 50017-2017第4.4节表4.4.1和4.4.5可得，材料的抗拉、抗压、抗弯强度设计值f="
                +f.ToString("0")+"Mpa,抗剪强度设计值fv="+fv.ToString("0")
                +"Mpa,屈服强度fy="+fy.ToString("0")+"Mpa,许用拉应力[σ]=fy/1.6="+(fy/1.6).ToString("0.00")
                +"Mpa,许用剪应力[τ]=0.6[σ]="+(0.6*fy/1.6).ToString("0.00")
                + "Mpa,材料的对接焊缝抗压和抗拉强度设计值fcw=ftw="
                + ftw12.ToString("0") + "Mpa(一、二级焊缝),三级焊缝抗拉ftw3=" + ftw3.ToString("0") + "Mpa,抗剪设计值fvw=" + fvw.ToString("0") + "Mpa,角焊缝的抗拉、抗压和抗剪ffw=" + ffw.ToString("0") + "Mpa。";
        }

        /// <summary>
        /// Matches fourteen grades, C15 to C80 in steps of 5, by exact string. Each step up raises
        /// all four values, and in every grade fc is below fck and ft is below ftk.
        /// </summary>
        public void FindCon(string Mat)
        {
            if (Mat == "C15")
            {
                fck = 10;
                ftk = 1.27;
                fc = 7.2;
                ft = 0.91;
            }
            else if (Mat == "C20")
            {
                fck = 13.4;
                ftk = 1.54;
                fc = 9.6;
                ft = 1.1;
            }
            else if (Mat == "C25")
            {
                fck = 16.7;
                ftk = 1.78;
                fc = 11.9;
                ft = 1.27;
            }
            else if (Mat == "C30")
            {
                fck = 20.1;
                ftk = 2.01;
                fc = 14.3;
                ft = 1.43;
            }
            else if (Mat == "C35")
            {
                fck = 23.4;
                ftk = 2.2;
                fc = 16.7;
                ft = 1.57;
            }
            else if (Mat == "C40")
            {
                fck = 26.8;
                ftk = 2.39;
                fc = 19.1;
                ft = 1.71;
            }
            else if (Mat == "C45")
            {
                fck = 29.6;
                ftk = 2.51;
                fc = 21.1;
                ft = 1.80;
            }
            else if (Mat == "C50")
            {
                fck = 32.4;
                ftk = 2.64;
                fc = 23.1;
                ft = 1.89;
            }
            else if (Mat == "C55")
            {
                fck = 35.5;
                ftk = 2.74;
                fc = 25.3;
                ft = 1.96;
            }
            else if (Mat == "C60")
            {

                fck = 38.5;
                ftk = 2.85;
                fc = 27.5;
                ft = 2.04;
            }
            else if (Mat == "C65")
            {
                fck = 41.5;
                ftk = 2.93;
                fc = 29.7;
                ft = 2.09;
            }
            else if (Mat == "C70")
            {
                fck = 44.5;
                ftk = 2.99;
                fc = 31.8;
                ft = 2.14;
            }
            else if (Mat == "C75")
            {
                fck = 47.4;
                ftk = 3.05;
                fc = 33.8;
                ft = 2.18;
            }
            else if (Mat == "C80")
            {
                // Any other string, such as 'C32' or 'c30', falls past this last branch and leaves
                // all four values unchanged, yet result is still rebuilt from them.
                fck = 50.2;
                ftk = 3.11;
                fc = 35.9;
                ft = 2.22;
            }
            // fck and fc print with one decimal and ftk and ft with two, as the table gives them.
            result = "    选用的材料为:" + Mat + ",根据《混凝土结构设计规范》GB 50010-2010第4.4节表4.1.3和4.1.4可得，材料的轴心抗压强度的标准值 fck=" + fck.ToString("0.0") + "Mpa,轴心抗拉强度标准值 ftk=" + ftk.ToString("0.00") + "Mpa,轴心抗压强度的设计值 fc=" + fc.ToString("0.0") + "Mpa,轴心抗拉强度设计值 ft = " + ft.ToString("0.00") + " Mpa 。";
        }



    }
}
