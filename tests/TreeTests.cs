/// <summary>
/// Checks that a tree of size three or four has that many rings and shows its last ring with the
/// obstacle hidden after size minus one advances. It then checks that the tree is deactivated on
/// the next advance.
/// </summary>
[TestClass]
public class TreeTests
{
    [TestMethod]
    [DataRow(3)]
    [DataRow(4)]
    public void GrowsRingByRing(int treesize)
    {
        var tree = Program.Scene(treesize);
        Assert.HasCount(treesize, tree.TreeLevel);
        for (int i = 1; i < treesize; i++)
        {
            tree.NextCirclef();
        }
        Assert.IsTrue(tree.TreeLevel[^1].activeSelf);
        Assert.IsFalse(tree.obstacle.activeSelf);
        tree.NextCirclef();
        Assert.IsFalse(tree.gameObject.activeSelf);
    }
}
