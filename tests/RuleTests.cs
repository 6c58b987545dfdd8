/*
 * Checks the game's pure rules directly: pixel-overlap collisions, the per-level start, camera and
 * flag tables, and the time-to-rating limits. Each test builds its own engine or level table, so
 * no state passes between tests. Synthetic sprites come from one helper that turns a predicate
 * into a colour array.
 */
using Block_Jump__XBOX_360_;
using Microsoft.Xna.Framework;
using Xunit;

// The rules the jobs rest on: pixel collisions, the level tables and the rating limits.
public class RuleTests
{
    /// <summary>
    /// Builds a row-major pixel array, with pixel (x, y) at index x + y * width, that is opaque
    /// black where the predicate holds and transparent elsewhere.
    /// </summary>
    static Color[] Pixels(int width, int height, Func<int, int, bool> opaque)
    {
        Color[] pixels = new Color[width * height];
        for (int y = 0; y < height; y++)
            for (int x = 0; x < width; x++)
                pixels[x + y * width] = opaque(x, y) ? Color.Black : Color.Transparent;
        return pixels;
    }

    [Fact]
    public void ObjectCollisionNeedsOpaquePixelsOfBothInTheirOverlap()
    {
        Physics.PhysicsEngine physics = new Physics.PhysicsEngine();
        Color[] block = Pixels(10, 10, (x, y) => true);
        Color[] ring = Pixels(30, 30, (x, y) => x < 5 || y < 5 || x >= 25 || y >= 25);
        // The block covers world 5..10 of the ring, which is ring-local 0..5, inside its opaque
        // five-pixel border, so they collide.
        Assert.True(physics.ObjectCollisionDetection(new Rectangle(0, 0, 10, 10), block, new Rectangle(5, 5, 30, 30), ring));
        // Here the block lies over ring-local 10..20, the transparent hole, so the rectangles
        // overlap but no opaque pair does.
        Assert.False(physics.ObjectCollisionDetection(new Rectangle(15, 15, 10, 10), block, new Rectangle(5, 5, 30, 30), ring));
        Assert.False(physics.ObjectCollisionDetection(new Rectangle(40, 40, 10, 10), block, new Rectangle(5, 5, 30, 30), ring));
        // A fully transparent block never collides, even over the opaque border.
        Assert.False(physics.ObjectCollisionDetection(new Rectangle(0, 0, 10, 10), Pixels(10, 10, (x, y) => false), new Rectangle(5, 5, 30, 30), ring));
    }

    [Fact]
    public void LevelCollisionSamplesEveryThirdPixelInsideTheLevel()
    {
        Physics.PhysicsEngine physics = new Physics.PhysicsEngine();
        Rectangle level = new Rectangle(0, 0, 100, 100);
        Color[] floor = Pixels(100, 100, (x, y) => y >= 50);
        Color[] body = Pixels(9, 10, (x, y) => true);
        // The body spans rows 41..50, so only its bottom row reaches the floor at row 50.
        Assert.True(physics.CollisionDetection(new Rectangle(10, 41, 9, 10), body, level, floor));
        Assert.False(physics.CollisionDetection(new Rectangle(10, 40, 9, 10), body, level, floor));
        // The body spans rows 42..51, but row 50 is offset 8; if every third row is sampled from
        // the top (offsets 0, 3, 6, 9), that row is skipped.
        Assert.False(physics.CollisionDetection(new Rectangle(10, 42, 9, 10), body, level, Pixels(100, 100, (x, y) => y == 50)));
        // The only body row over the floor is its transparent bottom row, so nothing collides.
        Assert.False(physics.CollisionDetection(new Rectangle(10, 41, 9, 10), Pixels(9, 10, (x, y) => y != 9), level, floor));
        // These two cases expect no collision even though the body overlaps only opaque level
        // pixels: here at the level's top edge, below at its bottom edge.
        Assert.False(physics.CollisionDetection(new Rectangle(10, 0, 9, 10), body, level, Pixels(100, 100, (x, y) => true)));
        Assert.False(physics.CollisionDetection(new Rectangle(10, 90, 9, 10), body, level, floor));
    }

    [Fact]
    public void EveryLevelStartsInsideItsLayerAboveTheFailLineAndBelowTheFlag()
    {
        Levels.LevelProperties levels = new Levels.LevelProperties();
        for (int level = 0; level < 40; level++)
        {
            Vector2 start = levels.setPlayerStartPosition(level), camera = levels.setCameraStartPosition(level), flag = levels.setFlagPosition(level);
            // The start X must leave room for a 40-pixel-wide body inside a 48-pixel margin on
            // each side of the 1280-wide screen.
            Assert.InRange(start.X, 48, 1232 - 40);
            Assert.InRange(camera.Y, 0, 4000);
            // The start may lie no more than 725 pixels below the camera's start Y, and the flag
            // must be at or above the start.
            Assert.InRange(start.Y, 0, camera.Y + 725);
            Assert.InRange(flag.X, 0, 1280);
            Assert.InRange(flag.Y, 0, start.Y);
            Assert.InRange(levels.setBlockCount(level), 0, 100);
        }
        // Level index 40 is past the table, and the default start is the zero vector.
        Assert.Equal(Vector2.Zero, levels.setPlayerStartPosition(40));
    }

    [Fact]
    public void RatingsFollowEachLevelsTimeLimits()
    {
        Levels.LevelProperties levels = new Levels.LevelProperties();
        // Level 0 limits are inclusive: up to 19 seconds rates 1, up to 22 rates 2, up to 25 rates
        // 3, and above that rates 4.
        Assert.Equal(new[] { 1, 2, 2, 3, 4 }, new[] { 19, 19.01, 22, 25, 25.01 }.Select(time => levels.setLevelRating(0, time)));
        Assert.Equal(new[] { 1, 2, 3, 4 }, new[] { 6, 7, 9, 9.5 }.Select(time => levels.setLevelRating(9, time)));
        for (int level = 0; level < 40; level++)
        {
            int[] ratings = Enumerable.Range(0, 600).Select(time => levels.setLevelRating(level, time)).ToArray();
            // Distinct keeps first-seen order, so every level must reach all four ratings, in
            // order, within 600 whole seconds.
            Assert.Equal(new[] { 1, 2, 3, 4 }, ratings.Distinct());
        }
    }
}
