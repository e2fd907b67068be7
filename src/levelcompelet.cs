/*
 * Runs one driving level: Awake hides all ten level roots, and Start reads the static
 * levelselaction flags to set timer.timeLeft, the checkpoint total and which level root is shown.
 * Each checkpoint trigger this object enters adds one to count and desc_Counter. desc_Counter
 * picks that step's message and, at some steps, switches on robots, effects and door animators
 * while the Prado's Rigidbody is frozen. Update draws the count, turns the arrow toward a
 * checkpoint and, when count reaches the level's total, starts that level's WaitL coroutine, which
 * plays a cutscene, saves a PlayerPrefs flag and loads the end screen. The pause, resume, home and
 * restart handlers change the scene or Time.timeScale and show or fetch Heyzap ads, while a
 * Chartboost interstitial is cached in Start and shown at each level's end.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using ChartboostSDK;
using Heyzap;

/// <summary>
/// Checkpoints and doors are detected by OnTriggerEnter and OnCollisionEnter on this same
/// component, so it has to sit on the object whose collider touches the checkpoint triggers and the
/// door colliders.
/// </summary>
public class levelcompelet : MonoBehaviour
{
    /// <summary>
    /// Static, so one value is shared by every instance and kept across scene loads. Once either
    /// flag is true, Update loads the end screen on every frame until the scene changes, so setting
    /// it from any script ends the level.
    /// </summary>
    public static bool fail;
    /// <summary>
    /// Set by each WaitL coroutine just before it loads the end screen, and cleared again by Start
    /// in the next run.
    /// </summary>
    public static bool complete;
    /// <summary>
    /// Roots of the ten levels. Awake hides all ten, and Start shows the one whose levelselaction
    /// flag is set, so the scene holds every level and only one is visible.
    /// </summary>
    public GameObject level1;
    public GameObject level2;
    public GameObject level3;
    public GameObject level4;
    public GameObject level5;
    public GameObject level6;
    public GameObject level7;
    public GameObject level8;
    public GameObject level9;
    public GameObject level10;
    /// <summary>
    /// Shown by Home and hidden again by no. yes leaves for scene index 0 without hiding it.
    /// </summary>
    public GameObject confirmationpane;
    /// <summary>
    /// pausepanel and gamebtn are always switched in opposite directions: pause shows the panel and
    /// hides the button, and Resume does the reverse.
    /// </summary>
    public GameObject pausepanel;
    public GameObject gamebtn;
    public Text description;
    /// <summary>
    /// Message step within the current level. It is public, so its first value comes from the scene
    /// and only decides whether Start shows the opening message, because Start then sets it to 0.
    /// OnTriggerEnter adds one per checkpoint, and each level's branches match it from 1 up to that
    /// level's total.
    /// </summary>
    public int desc_Counter;
    /// <summary>
    /// Shown together with every message and hidden again by delay 2.5 seconds later.
    /// </summary>
    public GameObject instrpanel;
    /// <summary>
    /// Level 1's end cutscene object, activated by WaitL1. camg2 to camg10 do the same for levels 2
    /// to 10.
    /// </summary>
    public GameObject cameraanim;
    /// <summary>
    /// Robo to Robo6 appear three at a time at level 1 steps 1 and 2. Robo7 to Robo10 appear two at
    /// a time at level 2 steps 2 and 3.
    /// </summary>
    public GameObject Robo;
    public GameObject Robo2;
    public GameObject Robo3;
    public GameObject Robo4;
    public GameObject Robo5;
    public GameObject Robo6;
    /// <summary>
    /// Each robot, wash, gas or mechanic step sets this object's Rigidbody constraints to
    /// FreezeAll. If it has no Rigidbody, GetComponent returns null and that assignment throws,
    /// which stops the rest of that step.
    /// </summary>
    public GameObject Prado;
    public GameObject Robo7;
    public GameObject Robo8;
    public GameObject Robo9;
    public GameObject Robo10;
    /// <summary>
    /// Wash effect. It is turned on at the wash step of levels 2 to 10 together with that level's
    /// Back door animator.
    /// </summary>
    public GameObject water;

    public GameObject camg2;
    /// <summary>
    /// Level 3 robots, shown at steps 2, 3 and 5. smoke is shown with Robo313 at step 5.
    /// </summary>
    public GameObject Robo311;
    public GameObject Robo312;
    public GameObject Robo313;
    public GameObject smoke;

    public GameObject camg3;
    /// <summary>
    /// Level 4 robots: Robo413 at step 3, Robo414 at step 5, Robo415 at step 6, and Robo416 and
    /// Robo417 together at step 8.
    /// </summary>
    public GameObject Robo413;
    public GameObject Robo414;
    public GameObject Robo415;
    public GameObject Robo416;
    public GameObject Robo417;
    /// <summary>
    /// Mechanic effect, shown at the mechanic step of levels 4 to 10.
    /// </summary>
    public GameObject spark;

    public GameObject camg4;
    /// <summary>
    /// Levels 5 to 10 each have four robots here. The first appears at the mechanic step, the next
    /// two at the two steps after it, and the fourth at the wash step one before the last.
    /// </summary>
    public GameObject Robo511;
    public GameObject Robo512;
    public GameObject Robo513;
    public GameObject Robo514;

    public GameObject camg5;
    public GameObject Robo611;
    public GameObject Robo612;
    public GameObject Robo613;
    public GameObject Robo614;

    public GameObject camg6;
    public GameObject Robo711;
    public GameObject Robo712;
    public GameObject Robo713;
    public GameObject Robo714;

    public GameObject camg7;
    public GameObject Robo811;
    public GameObject Robo812;
    public GameObject Robo813;
    public GameObject Robo814;

    public GameObject camg8;
    public GameObject Robo911;
    public GameObject Robo912;
    public GameObject Robo913;
    public GameObject Robo914;

    public GameObject camg9;
    public GameObject Robo1011;
    public GameObject Robo1012;
    public GameObject Robo1013;
    public GameObject Robo1014;

    public GameObject camg10;
    /// <summary>
    /// Turned every frame by Update to face whichever checkpoint FindWithTag returns.
    /// </summary>
    public GameObject arow;
    /// <summary>
    /// checkpoint and target are scratch values refilled on every Update.
    /// </summary>
    GameObject checkpoint;
    Transform target;
    // Set once count reaches total: the level's end coroutine has started and the timer stays stopped.
    bool finished;
    /// <summary>
    /// HUD label rewritten every frame as count/total, for example 4/9 on level 4 after four
    /// checkpoints.
    /// </summary>
    public Text Count;
    /// <summary>
    /// Checkpoints reached so far. Start does not reset it, so it begins at the value saved in the
    /// scene. Update compares it with each level's fixed number to start the end coroutine.
    /// </summary>
    public int count;
    /// <summary>
    /// Set by Start for the selected level and compared with count to set finished. If no level
    /// flag is set it keeps its scene value. Each value Start assigns equals the number Update
    /// tests for that level and the last desc_Counter step of that level.
    /// </summary>
    public int total;
    /// <summary>
    /// Door set for the tag dooranimator. Hitting that tag enables this Animator and turns off the
    /// BoxCollider on doorAnimatorCollider. doorAnimatorBack's Animator is enabled separately, at
    /// level 2's wash step in OnTriggerEnter.
    /// </summary>
    public GameObject doorAnimator;
    public GameObject doorAnimatorCollider;
    public GameObject doorAnimatorBack;

    /// <summary>
    /// Each suffix pairs a set with the collision tag "dooranimator" plus that suffix. The Back
    /// object of each set is enabled at a wash step: l2 in level 3, and l4 to l10 in the matching
    /// levels.
    /// </summary>
    public GameObject doorAnimatorl2;
    public GameObject doorAnimatorColliderl2;
    public GameObject doorAnimatorBackl2;

    public GameObject doorAnimatorl4;
    public GameObject doorAnimatorColliderl4;
    public GameObject doorAnimatorBackl4;

    public GameObject doorAnimatorl5;
    public GameObject doorAnimatorColliderl5;
    public GameObject doorAnimatorBackl5;

    public GameObject doorAnimatorl6;
    public GameObject doorAnimatorColliderl6;
    public GameObject doorAnimatorBackl6;

    public GameObject doorAnimatorl7;
    public GameObject doorAnimatorColliderl7;
    public GameObject doorAnimatorBackl7;

    public GameObject doorAnimatorl8;
    public GameObject doorAnimatorColliderl8;
    public GameObject doorAnimatorBackl8;

    public GameObject doorAnimatorl9;
    public GameObject doorAnimatorColliderl9;
    public GameObject doorAnimatorBackl9;

    public GameObject doorAnimatorl10;
    public GameObject doorAnimatorColliderl10;
    public GameObject doorAnimatorBackl10;

    /// <summary>
    /// The m sets follow the same tag rule. Their Back animators are the ones enabled at the spark
    /// mechanic step of levels 4 to 10.
    /// </summary>
    public GameObject doorAnimatorl4m;
    public GameObject doorAnimatorColliderl4m;
    public GameObject doorAnimatorBackl4m;

    public GameObject doorAnimatorl5m;
    public GameObject doorAnimatorColliderl5m;
    public GameObject doorAnimatorBackl5m;

    public GameObject doorAnimatorl6m;
    public GameObject doorAnimatorColliderl6m;
    public GameObject doorAnimatorBackl6m;

    public GameObject doorAnimatorl7m;
    public GameObject doorAnimatorColliderl7m;
    public GameObject doorAnimatorBackl7m;

    public GameObject doorAnimatorl8m;
    public GameObject doorAnimatorColliderl8m;
    public GameObject doorAnimatorBackl8m;

    public GameObject doorAnimatorl9m;
    public GameObject doorAnimatorColliderl9m;
    public GameObject doorAnimatorBackl9m;

    public GameObject doorAnimatorl10m;
    public GameObject doorAnimatorColliderl10m;
    public GameObject doorAnimatorBackl10m;

    void Awake()
    {
        // Time.timeScale is global and pause sets it to 0, so a scene entered from the pause or
        // confirmation panels would otherwise start frozen. Awake runs before any Start, so the
        // time scale and the hidden roots are in place before Start picks the level.
        Time.timeScale = 1;
        level1.SetActive(false);
        level2.SetActive(false);
        level3.SetActive(false);
        level4.SetActive(false);
        level5.SetActive(false);
        level6.SetActive(false);
        level7.SetActive(false);
        level8.SetActive(false);
        level9.SetActive(false);
        level10.SetActive(false);
    }

    // Use this for initialization
    void Start()
    {
        // Both flags survive scene loads. A true value left from the last run would make the first
        // Update load the end screen again, so they are cleared before anything else.
        complete = false; fail = false;
        // Only a scene value of 0 shows "Follow The Arrow". Its delay hides the panel 2.5 seconds
        // later and sets timer.timerFlag, because finished is still false at that point.
        if (desc_Counter == 0)
        {
            instrpanel.SetActive(true);
            description.text = "Follow The Arrow";
            StartCoroutine(delay());
        }

        // Each flag is tested on its own. For lvl3, for example, timeLeft becomes 450, total
        // becomes 7 and level3 is shown, so the HUD reads 0/7 if count starts at 0. If several
        // flags were true, the last matching block would set the time and total, and every
        // matching root would be shown.
        if (levelselaction.lvl1)
        {
            timer.timeLeft = 150f;
            total = 3;
            level1.SetActive(true);
        }
        if (levelselaction.lvl2)
        {
            timer.timeLeft = 250f;
            total = 5;
            level2.SetActive(true);
        }
        if (levelselaction.lvl3)
        {
            timer.timeLeft = 450f;
            total = 7;
            level3.SetActive(true);
        }
        if (levelselaction.lvl4)
        {
            timer.timeLeft = 600f;
            total = 9;
            level4.SetActive(true);
        }
        if (levelselaction.lvl5)
        {
            timer.timeLeft = 750f;
            total = 11;
            level5.SetActive(true);
        }
        if (levelselaction.lvl6)
        {
            timer.timeLeft = 850f;
            total = 12;
            level6.SetActive(true);
        }
        if (levelselaction.lvl7)
        {
            timer.timeLeft = 1000f;
            total = 13;
            level7.SetActive(true);
        }
        if (levelselaction.lvl8)
        {
            timer.timeLeft = 1500f;
            total = 14;
            level8.SetActive(true);
        }
        if (levelselaction.lvl9)
        {
            timer.timeLeft = 1700f;
            total = 15;
            level9.SetActive(true);
        }
        if (levelselaction.lvl10)
        {
            timer.timeLeft = 1800f;
            total = 16;
            level10.SetActive(true);
        }
        // This runs after the check above, so checkpoint steps always count from 1 whatever value
        // the scene held.
        desc_Counter = 0; // reset the counter when the level is loaded
        // Fetches are started at level load. HZIncentivizedAd is shown by yes and Restart, and the
        // Chartboost HomeScreen interstitial cached here is shown by each WaitL coroutine.
        HZVideoAd.Fetch();
        HZIncentivizedAd.Fetch();
        Chartboost.cacheInterstitial(CBLocation.HomeScreen);

    }

    // Update is called once per frame
    void Update()
    {
        // The label is rebuilt every frame, so changes to count or total show up at once.
        Count.text =  count.ToString() + "/" + total.ToString();
        // Both this check and each WaitL load the end screen. Once complete is true, this line
        // repeats the load request on every frame until the scene changes.
        if (complete || fail)
        {
            Application.LoadLevel("endscreen");
        }
        // The equality holds on every frame from the last checkpoint until the scene changes, so
        // finished lets the end coroutine start on the first of those frames only.
        if (levelselaction.lvl1 && count == 3 && !finished)
        {
            // Level 1 example: the third checkpoint raises count from 2 to 3, so on the next
            // Update this branch starts WaitL1 once, and finished is set further down in the same
            // frame.
            StartCoroutine(WaitL1());
        }
        if (levelselaction.lvl2 && count == 5 && !finished)
        {
            StartCoroutine(WaitL2());
        }
        if (levelselaction.lvl3 && count == 7 && !finished)
        {
            StartCoroutine(WaitL3());
        }
        if (levelselaction.lvl4 && count == 9 && !finished)
        {
            StartCoroutine(WaitL4());
        }
        if (levelselaction.lvl5 && count == 11 && !finished)
        {
            StartCoroutine(WaitL5());
        }
        if (levelselaction.lvl6 && count == 12 && !finished)
        {
            StartCoroutine(WaitL6());
        }
        if (levelselaction.lvl7 && count == 13 && !finished)
        {
            StartCoroutine(WaitL7());
        }
        if (levelselaction.lvl8 && count == 14 && !finished)
        {
            StartCoroutine(WaitL8());
        }
        if (levelselaction.lvl9 && count == 15 && !finished)
        {
            StartCoroutine(WaitL9());
        }
        if (levelselaction.lvl10 && count == 16 && !finished)
        {
            StartCoroutine(WaitL10());
        }
        // This sits after the ten checks, so on the frame count first equals total the coroutine
        // starts before finished turns true. If it came first, no WaitL would ever start. Example:
        // on level 5, count goes from 10 to 11, WaitL5 starts, and then finished is set.
        if (count == total)
        {
            finished = true;
        }
        // FindWithTag returns one active object with the tag, or null. The arrow follows whichever
        // object is returned. When none is left, the arrow keeps its last rotation.
        checkpoint = GameObject.FindWithTag("checkpoint");
        if (checkpoint != null)
        {
            target = checkpoint.transform;
            // LookAt turns the arrow's forward axis toward the checkpoint's position, so it also
            // tilts up or down when the heights differ.
            arow.transform.LookAt(target);
        }
    }

    void OnTriggerEnter(Collider other)                 ///when player reach to next checkpoints
    {
        // Other triggers are ignored. Tag compares the tag string exactly, so a checkpoint tagged
        // differently is never counted.
        if (other.gameObject.tag == "checkpoint")
        {
            // The checkpoint is removed 0.2 seconds later rather than at once. During that time
            // FindWithTag in Update can still return it, so the arrow may keep pointing at it
            // briefly.
            Destroy(other.gameObject, .2f);
            // count drives the HUD and the level end, while desc_Counter picks the message step.
            // Both grow by one for each checkpoint entered.
            count = count + 1;
            desc_Counter = desc_Counter + 1;
            // Level 1 has three steps, matching total = 3: robots at steps 1 and 2, then the
            // parked message.
            if (levelselaction.lvl1)
            {
                // Logs the level1 object, whose printed form includes its name.
                Debug.Log(level1);
                if (desc_Counter == 1)
                {
                    Robo.SetActive(true);
                    Robo2.SetActive(true);
                    Robo3.SetActive(true);
                    instrpanel.SetActive(true);
                    // FreezeAll locks the Prado's position and rotation on every axis while the
                    // robots are shown at this step.
                    Prado.gameObject.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeAll;
                    description.text = "Hurry up pickup the Roborts";
                    // Each message starts its own delay. Coroutines are not stopped, so if two
                    // checkpoints are reached less than 2.5 seconds apart, the first delay hides
                    // the panel and clears the newer message early.
                    StartCoroutine(delay());

                }
                if (desc_Counter == 2)
                {
                    Robo4.SetActive(true);
                    Robo5.SetActive(true);
                    Robo6.SetActive(true);
                    instrpanel.SetActive(true);
                    Prado.gameObject.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeAll;
                    description.text = "Drop the Robots and go to the Garage";
                    StartCoroutine(delay());
                }
                // Step 3 is level 1's last checkpoint. It matches total = 3, and the same
                // checkpoint makes Update start WaitL1.
                if (desc_Counter == 3)
                {
                    instrpanel.SetActive(true);
                    description.text = "Now your Parado is Parked";
                    StartCoroutine(delay());

                }
               
            }

            // Level 2 has five steps, matching total = 5. Step 2 is the wash: it shows water and
            // two robots, freezes the Prado and starts doorAnimatorBack's Animator. Step 3 adds
            // two more robots.
            if (levelselaction.lvl2)
            {
                Debug.Log(level2);
                if (desc_Counter == 1)
                {

                    instrpanel.SetActive(true);
                    description.text = "Go to Wash Station to wash  Parado";
                    StartCoroutine(delay());

                }
                if (desc_Counter == 2)
                {
                    Robo7.SetActive(true);
                    Robo8.SetActive(true);
                    instrpanel.SetActive(true);
                    water.SetActive(true);
                    Prado.gameObject.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeAll;
                    // Enabling the Animator makes it start running its controller. No step turns
                    // it off again.
                    doorAnimatorBack.GetComponent<Animator>().enabled = true;
                    description.text = "Now Hurry up Roborts Are Waiting";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 3)
                {
                    Robo9.SetActive(true);
                    Robo10.SetActive(true);
                    instrpanel.SetActive(true);
                    Prado.gameObject.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeAll;
                    description.text = "Find the next point";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 4)
                {
                    instrpanel.SetActive(true);
                    description.text = "Now Parado is ready to park";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 5)
                {
                    instrpanel.SetActive(true);
                    description.text = "Now your Parado is Parked";
                    StartCoroutine(delay());
                }
            }
            // Level 3 has seven steps, matching total = 7: a robot at step 2, the wash with
            // doorAnimatorBackl2 at step 3, the gas station with smoke at step 5, and the parked
            // message at step 7.
            if (levelselaction.lvl3)
            {
                if (desc_Counter == 1)
                {

                    instrpanel.SetActive(true);
                    description.text = "Pick Robot from next point";
                    StartCoroutine(delay());

                }
                if (desc_Counter == 2)
                {
                    Robo311.SetActive(true);
                    instrpanel.SetActive(true);
                    Prado.gameObject.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeAll;
                    description.text = "Now go to Wash station Robot will help you";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 3)
                {
                    Robo312.SetActive(true);
                    instrpanel.SetActive(true);
                    water.SetActive(true);
                    Prado.gameObject.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeAll;
                    doorAnimatorBackl2.GetComponent<Animator>().enabled = true;
                    description.text = "Go to next";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 4)
                {
                    instrpanel.SetActive(true);
                    description.text = "Hurry up go to Gas Station";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 5)
                {
                    smoke.SetActive(true);
                    Robo313.SetActive(true);
                    Prado.gameObject.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeAll;
                    instrpanel.SetActive(true);
                    description.text = "High Pressure gas is filled now next";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 6)
                {
                    instrpanel.SetActive(true);
                    description.text = "Go to Garage";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 7)
                {
                    instrpanel.SetActive(true);
                    description.text = "Now Your Parado is Parked";
                    StartCoroutine(delay());
                }
            }
            // Level 4 has nine steps, matching total = 9: the wash at step 3, a robot drop at step
            // 5, the mechanic with spark and doorAnimatorBackl4m at step 6, two robots at step 8,
            // and the parked message at step 9.
            if (levelselaction.lvl4)
            {
                if (desc_Counter == 1)
                {
                    instrpanel.SetActive(true);
                    description.text = "Find the Robots with cars";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 2)
                {
                    instrpanel.SetActive(true);
                    description.text = "Go to Wash station to wash Parado";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 3)
                {
                    water.SetActive(true);
                    Robo413.SetActive(true);
                    Prado.gameObject.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeAll;
                    doorAnimatorBackl4.GetComponent<Animator>().enabled = true;
                    instrpanel.SetActive(true);
                    description.text = "Parado is Ready to Find the Cars";
                    StartCoroutine(delay());

                }
                if (desc_Counter == 4)
                {
                    instrpanel.SetActive(true);
                    description.text = "Drop the robot at corner of the Building";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 5)
                {
                    Robo414.SetActive(true);
                    Prado.gameObject.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeAll;
                    instrpanel.SetActive(true);
                    description.text = "Now go to Mechanic shop to repair Parado ";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 6)
                {
                    spark.SetActive(true);
                    Robo415.SetActive(true);
                    Prado.gameObject.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeAll;
                    doorAnimatorBackl4m.GetComponent<Animator>().enabled = true;
                    instrpanel.SetActive(true);
                    description.text = "Go Go Go! find the next";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 7)
                {
                    instrpanel.SetActive(true);
                    description.text = "Pick and drop the Robots at one place";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 8)
                {
                    Robo416.SetActive(true);
                    Robo417.SetActive(true);
                    instrpanel.SetActive(true);
                    Prado.gameObject.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeAll;
                    description.text = "Thats Cool Now ready to Garage";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 9)
                {
                    instrpanel.SetActive(true);
                    description.text = "Now Your Parado is Parked";
                    StartCoroutine(delay());
                }
            }
            // Level 5 has eleven steps, matching total = 11. Levels 6 to 10 reuse its shape: a
            // mechanic step with spark and an m door, two robot steps after it, filler messages, a
            // wash step one before the last, and a final parked message.
            if (levelselaction.lvl5)
            {
                if (desc_Counter == 1)
                {
                    instrpanel.SetActive(true);
                    description.text = "Go to next point";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 2)
                {
                    instrpanel.SetActive(true);
                    description.text = "Hurry up pick up the nect check point";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 3)
                {
                    instrpanel.SetActive(true);
                    description.text = "Now go to Mechanic shop to repair Parado";
                    StartCoroutine(delay());
                }
                // On level 5 the fourth checkpoint sets desc_Counter to 4. This branch then shows
                // spark and Robo511, freezes the Prado and enables doorAnimatorBackl5m.
                if (desc_Counter == 4)
                {
                    spark.SetActive(true);
                    Robo511.SetActive(true);
                    Prado.gameObject.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeAll;
                    doorAnimatorBackl5m.GetComponent<Animator>().enabled = true;
                    instrpanel.SetActive(true);
                    description.text = "Drop the Robot at the building";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 5)
                {
                    Robo512.SetActive(true);
                    Prado.gameObject.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeAll;
                    instrpanel.SetActive(true);
                    description.text = "Go to gas station to fill up the Prado";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 6)
                {
                    Robo513.SetActive(true);
                    Prado.gameObject.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeAll;
                    instrpanel.SetActive(true);
                    description.text = "Go Go Go!";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 7)
                {
                    instrpanel.SetActive(true);
                    description.text = "Hurry up time is short";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 8)
                {
                    instrpanel.SetActive(true);
                    description.text = "Go go go";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 9)
                {
                    instrpanel.SetActive(true);
                    description.text = "Now go to workshop";
                    StartCoroutine(delay());
                }
                // The wash step comes one before the last. It reuses the shared water object and
                // starts doorAnimatorBackl5.
                if (desc_Counter == 10)
                {
                    water.SetActive(true);
                    Robo514.SetActive(true);
                    Prado.gameObject.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeAll;
                    doorAnimatorBackl5.GetComponent<Animator>().enabled = true;
                    instrpanel.SetActive(true);
                    description.text = "Now you prado is ready to park go to garage";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 11)
                {
                    instrpanel.SetActive(true);
                    description.text = "Now Your Parado is Parked";
                    StartCoroutine(delay());
                }
            }
            // Level 6 has twelve steps, matching total = 12. It is level 5's sequence with one
            // extra "Hurry up time is short" message, which moves the wash to step 11 and the
            // parked message to step 12.
            if (levelselaction.lvl6)
            {
                if (desc_Counter == 1)
                {
                    instrpanel.SetActive(true);
                    description.text = "Go to next point";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 2)
                {
                    instrpanel.SetActive(true);
                    description.text = "Hurry up pick up the nect check point";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 3)
                {
                    instrpanel.SetActive(true);
                    description.text = "Now go to Mechanic shop to repair Parado";
                    StartCoroutine(delay());
                }
                // Example: on level 6 the fourth checkpoint brings count to 4/12, and this branch
                // shows spark and Robo611 and enables doorAnimatorBackl6m.
                if (desc_Counter == 4)
                {
                    spark.SetActive(true);
                    Robo611.SetActive(true);
                    Prado.gameObject.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeAll;
                    doorAnimatorBackl6m.GetComponent<Animator>().enabled = true;
                    instrpanel.SetActive(true);
                    description.text = "Drop the Robot at the building";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 5)
                {
                    Robo612.SetActive(true);
                    Prado.gameObject.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeAll;
                    instrpanel.SetActive(true);
                    description.text = "Go to gas station to fill up the Prado";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 6)
                {
                    Robo613.SetActive(true);
                    Prado.gameObject.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeAll;
                    instrpanel.SetActive(true);
                    description.text = "Go Go Go!";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 7)
                {
                    instrpanel.SetActive(true);
                    description.text = "Hurry up time is short";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 8)
                {
                    instrpanel.SetActive(true);
                    description.text = "Hurry up time is short";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 9)
                {
                    instrpanel.SetActive(true);
                    description.text = "Go go go";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 10)
                {
                    instrpanel.SetActive(true);
                    description.text = "Now go to workshop";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 11)
                {
                    water.SetActive(true);
                    Robo614.SetActive(true);
                    Prado.gameObject.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeAll;
                    doorAnimatorBackl6.GetComponent<Animator>().enabled = true;
                    instrpanel.SetActive(true);
                    description.text = "Now you prado is ready to park go to garage";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 12)
                {
                    instrpanel.SetActive(true);
                    description.text = "Now Your Parado is Parked";
                    StartCoroutine(delay());
                }
            }
            // Level 7 has thirteen steps, matching total = 13. An extra "Go go go" message moves
            // the wash to step 12 and the parked message to step 13.
            if (levelselaction.lvl7)
            {
                if (desc_Counter == 1)
                {
                    instrpanel.SetActive(true);
                    description.text = "Go to next point";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 2)
                {
                    instrpanel.SetActive(true);
                    description.text = "Hurry up pick up the nect check point";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 3)
                {
                    instrpanel.SetActive(true);
                    description.text = "Now go to Mechanic shop to repair Parado";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 4)
                {
                    spark.SetActive(true);
                    Robo711.SetActive(true);
                    Prado.gameObject.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeAll;
                    doorAnimatorBackl7m.GetComponent<Animator>().enabled = true;
                    instrpanel.SetActive(true);
                    description.text = "Drop the Robot at the building";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 5)
                {
                    Robo712.SetActive(true);
                    Prado.gameObject.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeAll;
                    instrpanel.SetActive(true);
                    description.text = "Go to gas station to fill up the Prado";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 6)
                {
                    Robo713.SetActive(true);
                    Prado.gameObject.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeAll;
                    instrpanel.SetActive(true);
                    description.text = "Go Go Go!";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 7)
                {
                    instrpanel.SetActive(true);
                    description.text = "Hurry up time is short";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 8)
                {
                    instrpanel.SetActive(true);
                    description.text = "Hurry up time is short";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 9)
                {
                    instrpanel.SetActive(true);
                    description.text = "Go go go";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 10)
                {
                    instrpanel.SetActive(true);
                    description.text = "Go go go";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 11)
                {
                    instrpanel.SetActive(true);
                    description.text = "Now go to workshop";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 12)
                {
                    water.SetActive(true);
                    Robo714.SetActive(true);
                    Prado.gameObject.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeAll;
                    doorAnimatorBackl7.GetComponent<Animator>().enabled = true;
                    instrpanel.SetActive(true);
                    description.text = "Now you prado is ready to park go to garage";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 13)
                {
                    instrpanel.SetActive(true);
                    description.text = "Now Your Parado is Parked";
                    StartCoroutine(delay());
                }
            }
            // Level 8 has fourteen steps, matching total = 14. An extra "Hurry up!" at step 11
            // moves the wash to step 13.
            if (levelselaction.lvl8)
            {
                if (desc_Counter == 1)
                {
                    instrpanel.SetActive(true);
                    description.text = "Go to next point";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 2)
                {
                    instrpanel.SetActive(true);
                    description.text = "Hurry up pick up the nect check point";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 3)
                {
                    instrpanel.SetActive(true);
                    description.text = "Now go to Mechanic shop to repair Parado";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 4)
                {
                    spark.SetActive(true);
                    Robo811.SetActive(true);
                    Prado.gameObject.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeAll;
                    doorAnimatorBackl8m.GetComponent<Animator>().enabled = true;
                    instrpanel.SetActive(true);
                    description.text = "Drop the Robot at the building";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 5)
                {
                    Robo812.SetActive(true);
                    Prado.gameObject.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeAll;
                    instrpanel.SetActive(true);
                    description.text = "Go to gas station to fill up the Prado";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 6)
                {
                    Robo813.SetActive(true);
                    Prado.gameObject.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeAll;
                    instrpanel.SetActive(true);
                    description.text = "Go Go Go!";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 7)
                {
                    instrpanel.SetActive(true);
                    description.text = "Hurry up time is short";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 8)
                {
                    instrpanel.SetActive(true);
                    description.text = "Hurry up time is short";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 9)
                {
                    instrpanel.SetActive(true);
                    description.text = "Go go go";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 10)
                {
                    instrpanel.SetActive(true);
                    description.text = "Go go go";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 11)
                {
                    instrpanel.SetActive(true);
                    description.text = "Hurry up!";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 12)
                {
                    instrpanel.SetActive(true);
                    description.text = "Now go to workshop";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 13)
                {
                    water.SetActive(true);
                    Robo814.SetActive(true);
                    Prado.gameObject.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeAll;
                    doorAnimatorBackl8.GetComponent<Animator>().enabled = true;
                    instrpanel.SetActive(true);
                    description.text = "Now you prado is ready to park go to garage";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 14)
                {
                    instrpanel.SetActive(true);
                    description.text = "Now Your Parado is Parked";
                    StartCoroutine(delay());
                }
            }
            // Level 9 has fifteen steps, matching total = 15. An extra "Hurry up!" at step 2 moves
            // the mechanic step to 5 and the robot steps to 6 and 7, and the wash is at step 14.
            if (levelselaction.lvl9)
            {
                if (desc_Counter == 1)
                {
                    instrpanel.SetActive(true);
                    description.text = "Go to next point";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 2)
                {
                    instrpanel.SetActive(true);
                    description.text = "Hurry up!";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 3)
                {
                    instrpanel.SetActive(true);
                    description.text = "Hurry up pick up the nect check point";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 4)
                {
                    instrpanel.SetActive(true);
                    description.text = "Now go to Mechanic shop to repair Parado";
                    StartCoroutine(delay());
                }
                // Level 9's mechanic step. Its door is doorAnimatorBackl9m, and the robot is
                // Robo911.
                if (desc_Counter == 5)
                {
                    spark.SetActive(true);
                    Robo911.SetActive(true);
                    Prado.gameObject.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeAll;
                    doorAnimatorBackl9m.GetComponent<Animator>().enabled = true;
                    instrpanel.SetActive(true);
                    description.text = "Drop the Robot at the building";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 6)
                {
                    Robo912.SetActive(true);
                    Prado.gameObject.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeAll;
                    instrpanel.SetActive(true);
                    description.text = "Go to gas station to fill up the Prado";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 7)
                {
                    Robo913.SetActive(true);
                    Prado.gameObject.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeAll;
                    instrpanel.SetActive(true);
                    description.text = "Go Go Go!";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 8)
                {
                    instrpanel.SetActive(true);
                    description.text = "Hurry up time is short";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 9)
                {
                    instrpanel.SetActive(true);
                    description.text = "Hurry up time is short";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 10)
                {
                    instrpanel.SetActive(true);
                    description.text = "Go go go";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 11)
                {
                    instrpanel.SetActive(true);
                    description.text = "Go go go";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 12)
                {
                    instrpanel.SetActive(true);
                    description.text = "Hurry up!";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 13)
                {
                    instrpanel.SetActive(true);
                    description.text = "Now go to workshop";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 14)
                {
                    water.SetActive(true);
                    Robo914.SetActive(true);
                    Prado.gameObject.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeAll;
                    doorAnimatorBackl9.GetComponent<Animator>().enabled = true;
                    instrpanel.SetActive(true);
                    description.text = "Now you prado is ready to park go to garage";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 15)
                {
                    instrpanel.SetActive(true);
                    description.text = "Now Your Parado is Parked";
                    StartCoroutine(delay());
                }
            }
            // Level 10 has sixteen steps, matching total = 16. Its mechanic step is 5, its robot
            // steps are 6 and 7, its wash step is 15 and its parked message is step 16.
            if (levelselaction.lvl10)
            {
                if (desc_Counter == 1)
                {
                    instrpanel.SetActive(true);
                    description.text = "Go to next point";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 2)
                {
                    instrpanel.SetActive(true);
                    description.text = "Hurry up!";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 3)
                {
                    instrpanel.SetActive(true);
                    description.text = "Hurry up pick up the nect check point";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 4)
                {
                    instrpanel.SetActive(true);
                    description.text = "Now go to Mechanic shop to repair Parado";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 5)
                {
                    spark.SetActive(true);
                    Robo1011.SetActive(true);
                    Prado.gameObject.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeAll;
                    doorAnimatorBackl10m.GetComponent<Animator>().enabled = true;
                    instrpanel.SetActive(true);
                    description.text = "Drop the Robot at the building";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 6)
                {
                    Robo1012.SetActive(true);
                    Prado.gameObject.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeAll;
                    instrpanel.SetActive(true);
                    description.text = "Go to gas station to fill up the Prado";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 7)
                {
                    Robo1013.SetActive(true);
                    Prado.gameObject.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeAll;
                    instrpanel.SetActive(true);
                    description.text = "Go Go Go!";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 8)
                {
                    instrpanel.SetActive(true);
                    description.text = "carry on you can do it";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 9)
                {
                    instrpanel.SetActive(true);
                    description.text = "Hurry up time is short";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 10)
                {
                    instrpanel.SetActive(true);
                    description.text = "Hurry up time is short";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 11)
                {
                    instrpanel.SetActive(true);
                    description.text = "Go go go";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 12)
                {
                    instrpanel.SetActive(true);
                    description.text = "Go go go";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 13)
                {
                    instrpanel.SetActive(true);
                    description.text = "Hurry up!";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 14)
                {
                    instrpanel.SetActive(true);
                    description.text = "Now go to workshop";
                    StartCoroutine(delay());
                }
                if (desc_Counter == 15)
                {
                    water.SetActive(true);
                    Robo1014.SetActive(true);
                    Prado.gameObject.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeAll;
                    doorAnimatorBackl10.GetComponent<Animator>().enabled = true;
                    instrpanel.SetActive(true);
                    description.text = "Now you prado is ready to park go to garage";
                    StartCoroutine(delay());
                }
                // The last checkpoint also makes Update start WaitL10 on the next frame, so this
                // message is shown while the cutscene begins.
                if (desc_Counter == 16)
                {
                    instrpanel.SetActive(true);
                    description.text = "Now Your Parado is Parked";
                    StartCoroutine(delay());
                }
            }
        }
    }

    /// <summary>
    /// At timeScale 0 scaled time stops, and so do physics steps and every WaitForSeconds in delay
    /// and the WaitL coroutines, until Resume sets it back to 1.
    /// </summary>
    public void pause()
    {
        pausepanel.SetActive(true);
        gamebtn.SetActive(false);
        Time.timeScale = 0;
    }

    /// <summary>
    /// After restoring the time scale, an interstitial is shown if one is loaded. Otherwise a fetch
    /// is started so one may be ready on a later resume.
    /// </summary>
    public void Resume()
    {
        Time.timeScale = 1;
        gamebtn.SetActive(true);
        pausepanel.SetActive(false);
        if (HZInterstitialAd.IsAvailable())
        {
            HZInterstitialAd.Show();
        }
        else
        {
            HZInterstitialAd.Fetch();
        }

    }

    /// <summary>
    /// Only opens the confirmation panel. The time scale is left as it is, so the game keeps
    /// running unless it was already paused.
    /// </summary>
    public void Home()
    {
        confirmationpane.SetActive(true);

    }
    /// <summary>
    /// Loads the scene at build index 0. The ad calls that follow run in this same call.
    /// </summary>
    public void yes()
    {
        Application.LoadLevel(0);
        if (HZIncentivizedAd.IsAvailable())
        {
            // Fetching right after Show starts loading the next incentivized ad. When none is
            // available, only a fetch is started.
            HZIncentivizedAd.Show();
            HZIncentivizedAd.Fetch();
        }
        else
        {
            HZIncentivizedAd.Fetch();
        }

    }
    /// <summary>
    /// Closes the confirmation panel and asks for an interstitial without checking IsAvailable
    /// first.
    /// </summary>
    public void no()
    {
        confirmationpane.SetActive(false);
        HZInterstitialAd.Show();
    }

    /// <summary>
    /// Reloads the current scene index. Instance fields come back from the scene, and the statics
    /// complete and fail are cleared by Start.
    /// </summary>
    public void Restart()
    {
        // Application.loadedLevel is the build index of the level currently loaded.
        Application.LoadLevel(Application.loadedLevel);
        if (HZIncentivizedAd.IsAvailable())
        {
            HZIncentivizedAd.Show();
            HZIncentivizedAd.Fetch();
        }
        else
        {
            HZIncentivizedAd.Fetch();
        }



    }

    /// <summary>
    /// Hides the message panel after 2.5 seconds. WaitForSeconds counts scaled time, so while
    /// paused the panel stays up until Resume.
    /// </summary>
    IEnumerator delay()
    {
        yield return new WaitForSeconds(2.5f);
        // This sets timer.timerFlag true after every message, including the first "Follow The
        // Arrow" one from Start, until the level is finished: the end-of-level coroutines set it false.
        timer.timerFlag = !finished;
        instrpanel.SetActive(false);
        // The label is cleared as well as hidden, so an old message does not show when the panel
        // is opened again.
        description.text = string.Empty;
    }

    /// <summary>
    /// Level 1's ending: it shows the cached Chartboost interstitial and caches the next one, plays
    /// cameraanim for 7 seconds of scaled time, saves the flag, and then ends the scene.
    /// </summary>
    IEnumerator WaitL1()
    {
        // Show comes before cache, so the interstitial cached in Start is the one shown, and the
        // new cache request loads the next one.
        Chartboost.showInterstitial(CBLocation.HomeScreen);
        Chartboost.cacheInterstitial(CBLocation.HomeScreen);
        cameraanim.SetActive(true);
        // timer.timerFlag is cleared for the cutscene. delay() leaves it false once the level is
        // finished.
        timer.timerFlag = false;
        yield return new WaitForSeconds(7);
        // PlayerPrefs keeps 1 under the key "l1" across sessions. Each later WaitL uses its own
        // key, from "l2" to "l10".
        PlayerPrefs.SetInt("l1", 1);
        // complete is set before the load, so Update requests the end screen too if another frame
        // runs first.
        complete = true;
        Application.LoadLevel("endscreen");
    }
    /// <summary>
    /// Level 2's ending: camg2 plays for 8 seconds, then the key "l2" is saved.
    /// </summary>
    IEnumerator WaitL2()
    {
        Chartboost.showInterstitial(CBLocation.HomeScreen);
        Chartboost.cacheInterstitial(CBLocation.HomeScreen);
        camg2.SetActive(true);
        timer.timerFlag = false;
        yield return new WaitForSeconds(8);
        PlayerPrefs.SetInt("l2", 1);
        complete = true;
        Application.LoadLevel("endscreen");
    }
    /// <summary>
    /// Level 3's ending: camg3 plays for 12 seconds, then "l3" is saved.
    /// </summary>
    IEnumerator WaitL3()
    {
        Chartboost.showInterstitial(CBLocation.HomeScreen);
        Chartboost.cacheInterstitial(CBLocation.HomeScreen);
        camg3.SetActive(true);
        timer.timerFlag = false;
        yield return new WaitForSeconds(12);
        PlayerPrefs.SetInt("l3", 1);
        complete = true;
        Application.LoadLevel("endscreen");

    }
    /// <summary>
    /// Level 4's ending: camg4 plays for 9 seconds, then "l4" is saved.
    /// </summary>
    IEnumerator WaitL4()
    {
        Chartboost.showInterstitial(CBLocation.HomeScreen);
        Chartboost.cacheInterstitial(CBLocation.HomeScreen);
        camg4.SetActive(true);
        timer.timerFlag = false;
        yield return new WaitForSeconds(9);
        PlayerPrefs.SetInt("l4", 1);
        complete = true;
        Application.LoadLevel("endscreen");
    }
    /// <summary>
    /// Level 5's ending: camg5 plays for 10 seconds, then "l5" is saved.
    /// </summary>
    IEnumerator WaitL5()
    {
        Chartboost.showInterstitial(CBLocation.HomeScreen);
        Chartboost.cacheInterstitial(CBLocation.HomeScreen);
        camg5.SetActive(true);
        timer.timerFlag = false;
        yield return new WaitForSeconds(10);
        PlayerPrefs.SetInt("l5", 1);
        complete = true;
        Application.LoadLevel("endscreen");
    }
    /// <summary>
    /// Level 6's ending: camg6 plays for 10 seconds, then "l6" is saved.
    /// </summary>
    IEnumerator WaitL6()
    {
        Chartboost.showInterstitial(CBLocation.HomeScreen);
        Chartboost.cacheInterstitial(CBLocation.HomeScreen);
        camg6.SetActive(true);
        timer.timerFlag = false;
        yield return new WaitForSeconds(10);
        PlayerPrefs.SetInt("l6", 1);
        complete = true;
        Application.LoadLevel("endscreen");
    }
    /// <summary>
    /// Level 7's ending: camg7 plays for 10 seconds, then "l7" is saved.
    /// </summary>
    IEnumerator WaitL7()
    {
        Chartboost.showInterstitial(CBLocation.HomeScreen);
        Chartboost.cacheInterstitial(CBLocation.HomeScreen);
        camg7.SetActive(true);
        timer.timerFlag = false;
        yield return new WaitForSeconds(10);
        PlayerPrefs.SetInt("l7", 1);
        complete = true;
        Application.LoadLevel("endscreen");
    }
    /// <summary>
    /// Level 8's ending: camg8 plays for 8 seconds, then "l8" is saved.
    /// </summary>
    IEnumerator WaitL8()
    {
        Chartboost.showInterstitial(CBLocation.HomeScreen);
        Chartboost.cacheInterstitial(CBLocation.HomeScreen);
        camg8.SetActive(true);
        timer.timerFlag = false;
        yield return new WaitForSeconds(8);
        PlayerPrefs.SetInt("l8", 1);
        complete = true;
        Application.LoadLevel("endscreen");
    }
    /// <summary>
    /// Level 9's ending: camg9 plays for 8 seconds, then "l9" is saved.
    /// </summary>
    IEnumerator WaitL9()
    {
        Chartboost.showInterstitial(CBLocation.HomeScreen);
        Chartboost.cacheInterstitial(CBLocation.HomeScreen);
        camg9.SetActive(true);
        timer.timerFlag = false;
        yield return new WaitForSeconds(8);
        PlayerPrefs.SetInt("l9", 1);
        complete = true;
        Application.LoadLevel("endscreen");
    }
    /// <summary>
    /// Level 10's ending: camg10 plays for 8 seconds, then "l10" is saved.
    /// </summary>
    IEnumerator WaitL10()
    {
        Chartboost.showInterstitial(CBLocation.HomeScreen);
        Chartboost.cacheInterstitial(CBLocation.HomeScreen);
        camg10.SetActive(true);
        timer.timerFlag = false;
        yield return new WaitForSeconds(8);
        PlayerPrefs.SetInt("l10", 1);
        complete = true;
        Application.LoadLevel("endscreen");
    }
    /// <summary>
    /// Runs on solid contacts, not triggers. Every tag is tested on its own, and each one opens
    /// only its own door set: its Animator is enabled and its paired BoxCollider is switched off.
    /// </summary>
    void OnCollisionEnter(Collision other)
    {
        if (other.gameObject.tag == "dooranimator")
        {
            doorAnimator.GetComponent<Animator>().enabled = true;
            // Once this BoxCollider is off it stops colliding. If it is the collider that was hit,
            // later contacts cannot fire this branch again.
            doorAnimatorCollider.GetComponent<BoxCollider>().enabled = false;
           
        }
        if (other.gameObject.tag == "dooranimatorl2")
        {
            doorAnimatorl2.GetComponent<Animator>().enabled = true;
            doorAnimatorColliderl2.GetComponent<BoxCollider>().enabled = false;

        }
        if (other.gameObject.tag == "dooranimatorl4")
        {
            doorAnimatorl4.GetComponent<Animator>().enabled = true;
            doorAnimatorColliderl4.GetComponent<BoxCollider>().enabled = false;

        }
        if (other.gameObject.tag == "dooranimatorl5")
        {
            doorAnimatorl5.GetComponent<Animator>().enabled = true;
            doorAnimatorColliderl5.GetComponent<BoxCollider>().enabled = false;

        }
        if (other.gameObject.tag == "dooranimatorl6")
        {
            doorAnimatorl6.GetComponent<Animator>().enabled = true;
            doorAnimatorColliderl6.GetComponent<BoxCollider>().enabled = false;

        }
        if (other.gameObject.tag == "dooranimatorl7")
        {
            doorAnimatorl7.GetComponent<Animator>().enabled = true;
            doorAnimatorColliderl7.GetComponent<BoxCollider>().enabled = false;

        }
        if (other.gameObject.tag == "dooranimatorl8")
        {
            doorAnimatorl8.GetComponent<Animator>().enabled = true;
            doorAnimatorColliderl8.GetComponent<BoxCollider>().enabled = false;

        }
        if (other.gameObject.tag == "dooranimatorl9")
        {
            doorAnimatorl9.GetComponent<Animator>().enabled = true;
            doorAnimatorColliderl9.GetComponent<BoxCollider>().enabled = false;

        }
        if (other.gameObject.tag == "dooranimatorl10")
        {
            doorAnimatorl10.GetComponent<Animator>().enabled = true;
            doorAnimatorColliderl10.GetComponent<BoxCollider>().enabled = false;

        }
        // The m tags work the same way. Their Back animators are enabled separately, at the spark
        // steps in OnTriggerEnter.
        if (other.gameObject.tag == "dooranimatorl4m")
        {
            doorAnimatorl4m.GetComponent<Animator>().enabled = true;
            doorAnimatorColliderl4m.GetComponent<BoxCollider>().enabled = false;

        }
        if (other.gameObject.tag == "dooranimatorl5m")
        {
            doorAnimatorl5m.GetComponent<Animator>().enabled = true;
            doorAnimatorColliderl5m.GetComponent<BoxCollider>().enabled = false;

        }
        if (other.gameObject.tag == "dooranimatorl6m")
        {
            doorAnimatorl6m.GetComponent<Animator>().enabled = true;
            doorAnimatorColliderl6m.GetComponent<BoxCollider>().enabled = false;

        }
        if (other.gameObject.tag == "dooranimatorl7m")
        {
            doorAnimatorl7m.GetComponent<Animator>().enabled = true;
            doorAnimatorColliderl7m.GetComponent<BoxCollider>().enabled = false;

        }
        if (other.gameObject.tag == "dooranimatorl8m")
        {
            doorAnimatorl8m.GetComponent<Animator>().enabled = true;
            doorAnimatorColliderl8m.GetComponent<BoxCollider>().enabled = false;

        }
        if (other.gameObject.tag == "dooranimatorl9m")
        {
            doorAnimatorl9m.GetComponent<Animator>().enabled = true;
            doorAnimatorColliderl9m.GetComponent<BoxCollider>().enabled = false;

        }
        if (other.gameObject.tag == "dooranimatorl10m")
        {
            doorAnimatorl10m.GetComponent<Animator>().enabled = true;
            doorAnimatorColliderl10m.GetComponent<BoxCollider>().enabled = false;
        }
        
    }



}
