/*
 * Turns a changed Y position into a move distance across a wall band and two zones, and raises
 * MAKE_MOV only on calls where Y_POS differs from the last recorded value. Each __Process call
 * reloads the fixed geometry before comparing.
 */
namespace ProConOS_eCLR {
    using System.Runtime;
    using System.Runtime.CompilerServices;
    using System.Iec61131Lib;


    [FUNCTION_BLOCK]
    public class DEF_LOGIC {
        public double WALL_OFFSET;
        
        public double MAX_DIST;
        
        public double ZONE_WIDTH;
        
        public double PLAYER_SPACING;
        
        public bool MAKE_MOV;
        
        public double MOV_DIST;
        
        public double PREV_Y_POS;
        
        public double Y_POS;
        
        public __CSS __css;
        
        public void __Init() {
        }
        
        public void __RInit() {
        }
        
        public void rctor() {
        }
        
        public void __Process() {
            this.WALL_OFFSET = 45d;
            this.MAX_DIST = 356d;
            this.ZONE_WIDTH = 298d;
            this.PLAYER_SPACING = 240d;
            if (!(this.PREV_Y_POS == this.Y_POS)) {
                // With the constants above, the first zone ends at 343 and the second at 641.
                double firstZoneEnd = this.WALL_OFFSET + this.ZONE_WIDTH;
                double secondZoneEnd = this.WALL_OFFSET + 2d * this.ZONE_WIDTH;
                if (!(this.Y_POS > this.WALL_OFFSET)) {
                    // Any Y_POS at or below 45, including negative values, gives a distance of 1.
                    this.MOV_DIST = 1d;
                } else if (this.Y_POS > secondZoneEnd) {
                    this.MOV_DIST = this.MAX_DIST;
                } else if ((this.Y_POS > this.WALL_OFFSET) & !(this.Y_POS > firstZoneEnd)) {
                    this.MOV_DIST = this.Y_POS - this.WALL_OFFSET;
                } else if ((this.Y_POS > firstZoneEnd) & !(this.Y_POS > secondZoneEnd)) {
                    // Example: Y_POS 400 gives 400 - 45 - 240 = 115.
                    this.MOV_DIST = this.Y_POS - this.WALL_OFFSET - this.PLAYER_SPACING;
                }
                this.PREV_Y_POS = this.Y_POS;
                // Stays true for one call only, because an unchanged Y_POS on the next call clears
                // it.
                this.MAKE_MOV = true;
            } else {
                this.MAKE_MOV = false;
            }
        }
    }
}
