/*
 * Maps a load onto a shackle diameter through fixed load bands, storing the input in load and the
 * result in diameter.
 */
namespace 吊装助理
{
    class DiyShackle
    {
        public int diameter=0;
        public double load=0;
        public void selectdiameter(double p)
        {
            load = p;
            // These are independent ifs, so where bands overlap the later one wins: 0.62 fits both
            // of the first two bands and ends at 24. Zero, negative or NaN loads match none and
            // leave diameter at its previous value, and anything above 250 gives 250.
            if (load > 0 && load <= 0.63)   diameter = 18;
            if (load > 0.6 && load <= 1.5)  diameter = 24;
            if (load > 1.5 && load <= 2.5)  diameter = 34;
            if (load > 2.5 && load <= 3.5)  diameter = 40;
            if (load > 3.5 && load <= 5.0)  diameter = 46;
            if (load > 5.0 && load <= 10.0) diameter = 60;
            if (load > 10.0 && load <= 15.0)diameter = 70;
            if (load > 15.0 && load <= 20.0)diameter = 80;
            if (load > 20.0 && load <= 30.0)diameter = 90;
            if (load > 30.0 && load <= 40.0)diameter = 100;
            if (load > 40.0 && load <= 50.0)diameter = 110;
            if (load > 50.0 && load <= 60.0)diameter = 120;
            if (load > 60.0 && load <= 110.0)diameter = 130;
            if (load > 110.0 && load <= 130.0)diameter = 140;
            if (load > 130.0 && load <= 140.0)diameter = 150;
            if (load > 140.0 && load <= 150.0)diameter = 160;
            if (load > 150.0 && load <= 170.0)diameter = 170;
            if (load > 170.0 && load <= 200.0) diameter = 180;
            if (load > 200.0 && load <= 220.0) diameter = 190;
            if (load > 220.0 && load <= 250.0) diameter = 200;
            if (load > 250) diameter = 250;
        }
    }
}
