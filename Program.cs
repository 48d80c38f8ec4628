// Does the engine's part: loads the scene and plays it.
using UnityEngine;

/// <summary>
/// Builds a scene by hand and returns its tree. Four inactive rings are made whatever treesize is,
/// and Awake then Start are sent as Unity would on load.
/// </summary>
public static class Program
{
    public static TreeScript Scene(int treesize)
    {
        var level = new GameObject("Level").AddComponent<LevelScript>();
        level.CameraParent = new GameObject("CameraParent").transform;
        var shooter = new GameObject("Shooter").AddComponent<Shooter>();
        // Two colours, so changeColor steps the index from -1 to 0, 1, 0.
        shooter.colors = [new(1, 0, 0), new(0, 0, 1)];
        var tree = new GameObject("Tree", level.transform).AddComponent<TreeScript>();
        tree.treesize = treesize;
        tree.Bark = new GameObject("Bark");
        tree.LastRound = new GameObject("LastRound");
        tree.CenterObject = new GameObject("CenterObject");
        tree.TreeToGrow = new GameObject("TreeToGrow");
        // Starts at zero scale, where the stub's default is one.
        tree.TreeToGrow.transform.localScale = new Vector3(0, 0, 0);
        tree.objecttodeactivateAfterComplete = [shooter.gameObject];
        new GameObject("Obstacle1", tree.transform);
        // Ring1 to Ring4 are children of the tree and are set inactive after construction.
        tree.TreeLevel.AddRange(Enumerable.Range(1, 4).Select(i => new GameObject("Ring" + i, tree.transform) { activeSelf = false }));
        tree.gameObject.SendMessage("Awake");
        tree.gameObject.SendMessage("Start");
        return tree;
    }

    static void Main(string[] args)
    {
        // Tree size comes from the first argument, else 4, and a non-numeric argument makes
        // int.Parse throw.
        var tree = Scene(args.Length > 0 ? int.Parse(args[0]) : 4);
        // Found before advancing, since the stub's FindObjectOfType searches active objects only.
        var shooter = MonoBehaviour.FindObjectOfType<Shooter>();
        // One NextCirclef call per ring in TreeLevel, and the ring itself is unused.
        tree.TreeLevel.ForEach(ring => tree.NextCirclef());
        Console.WriteLine($"rings shown: {tree.TreeLevel.Count(ring => ring.activeSelf)}, obstacle shown: {tree.obstacle.activeSelf}, colour: {shooter.currentColor}, TreeToGrow scale: {tree.TreeToGrow.transform.localScale}, tree active: {tree.gameObject.activeSelf}, shooter active: {shooter.gameObject.activeSelf}, camera: {MonoBehaviour.FindObjectOfType<LevelScript>().CameraParent.position}");
    }
}
