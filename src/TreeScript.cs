/*
 * Runs a tree's ring-by-ring build. Awake trims the ring list and scales the bark by tree size,
 * and Start begins the first round. Each later call to NextCirclef lowers the center, re-enables
 * shooting, shows the next ring and advances a shared counter. Once the counter passes the ring
 * count, the completion sequence reframes the camera, grows the tree, then hides this object.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class TreeScript : MonoBehaviour
{
    [Header("Round in trees")]
    public int treesize;

    [Header("SetupBeforeStart")]
    public GameObject Bark;
    public GameObject LastRound;
    public GameObject CenterObject;
    public GameObject TreeToGrow;
    public GameObject ShooterObject;

    private LevelScript levelscript;

    [SerializeField] private int currentObject = 0;

    [Header("Object To Deactive After Tree Complete")]
    public GameObject[] objecttodeactivateAfterComplete;

    [Header("Number Of Round in tree")]
    public List<GameObject> TreeLevel = new List<GameObject>();
    public GameObject obstacle;

    void Awake()
    {
        // A size of 3 drops the last entry of TreeLevel, so the tree plays one round fewer.
        if(treesize == 3)
        {
            Bark.transform.localScale = Vector3.one;
            TreeLevel.RemoveAt(TreeLevel.Count - 1);
            LastRound.SetActive(false);
        }
        if (treesize == 4)
        {
            Bark.transform.localScale = new Vector3(1.3f, 1f, 1.3f);
        }
    }

    void Start()
    {
        levelscript = transform.GetComponentInParent<LevelScript>();
        NextCirclef();
        // Assigned after the first NextCircle starts, which still works because that coroutine
        // waits a second before it reads obstacle.
        obstacle = transform.Find("Obstacle1").gameObject;
    }

    void Update()
    {
    }

    public void NextCirclef()
    {
        StartCoroutine(NextCircle());
    }

    IEnumerator NextCircle()
    {
        // The counter still advances when it is past the last ring. With 4 rings, calls 1 to 4
        // show rings 0 to 3 and leave it at 4. A fifth call skips this block and sets it to 5,
        // which passes the check below.
        if(currentObject < TreeLevel.Count)
        {
            LeanTween.moveLocalY(CenterObject, 0, 1f).setEaseOutQuad();

            yield return new WaitForSeconds(1);
            FindObjectOfType<Shooter>().allowShoot = true;
            TreeLevel[currentObject].SetActive(true);
            FindObjectOfType<Shooter>().changeColor();
            
            // The obstacle is hidden only for the final ring.
            if(currentObject == TreeLevel.Count - 1)
            {
                obstacle.SetActive(false);
            }
        }
        currentObject++;
        yield return new WaitForSeconds(1);
        if(currentObject > TreeLevel.Count)
        {     
            StartCoroutine(afterComplete());
        }
    }

    IEnumerator afterComplete()
    {
        LeanTween.rotateX(levelscript.CameraParent.gameObject, -20, 1f);
        LeanTween.move(levelscript.CameraParent.gameObject, new Vector3(0, 15, -30) + transform.position, 1f);

        LeanTween.scale(TreeToGrow, Vector3.one, 1f).setEaseInBounce();

        foreach (var item in objecttodeactivateAfterComplete)
        {
            item.SetActive(false);
        }
        // The Shooter may no longer exist, so it is checked before shooting is disabled.
        if (FindObjectOfType<Shooter>())
        {
            FindObjectOfType<Shooter>().allowShoot = false;
        }

        yield return new WaitForSeconds(3);

        levelscript.MoveCamera();

        yield return new WaitForSeconds(1);

        // The object is hidden only after the level's camera move has had a second to run.
        gameObject.SetActive(false);
    }
}
