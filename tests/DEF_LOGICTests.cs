/*
 * Checks DEF_LOGIC by driving it the way Program.cs does: each test builds a block, calls __Init
 * once, sets Y_POS, runs __Process and asserts MOV_DIST or MAKE_MOV.
 */
namespace ProConOS_eCLR {
    using Xunit;

    public class DEF_LOGICTests {
        [Theory]
        [InlineData(45d, 1d)]
        [InlineData(343d, 298d)]
        [InlineData(400d, 115d)]
        [InlineData(641d, 356d)]
        [InlineData(700d, 356d)]
        public void MovDistFollowsZone(double yPos, double movDist) {
            DEF_LOGIC block = new DEF_LOGIC();
            block.__Init();
            block.Y_POS = yPos;
            block.__Process();
            Assert.Equal(movDist, block.MOV_DIST);
        }

        [Fact]
        public void MakeMovOnlyInCycleOfChange() {
            DEF_LOGIC block = new DEF_LOGIC();
            block.__Init();
            block.Y_POS = 100d;
            block.__Process();
            Assert.True(block.MAKE_MOV);
            // Y_POS is unchanged here, and MAKE_MOV is expected false; it is expected true again
            // after Y_POS moves to 400.
            block.__Process();
            Assert.False(block.MAKE_MOV);
            Assert.Equal(55d, block.MOV_DIST);
            block.Y_POS = 400d;
            block.__Process();
            Assert.True(block.MAKE_MOV);
        }

        [Fact]
        public void ParameterWrittenFromOutsideIsOverwritten() {
            DEF_LOGIC block = new DEF_LOGIC();
            block.__Init();
            // WALL_OFFSET is written between __Init and __Process, yet MOV_DIST is still expected
            // to be 1.
            block.WALL_OFFSET = 0d;
            block.Y_POS = 30d;
            block.__Process();
            Assert.Equal(1d, block.MOV_DIST);
        }
    }
}
