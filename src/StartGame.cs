/*
 * Runs a level-select menu. On Start it reads a saved progress number from PlayerPrefs and locks
 * every level button above that number by giving it a shared lock sprite and disabling its Button
 * component. Each public LoadLevel method stores the chosen level number under a second
 * PlayerPrefs key and then replaces the current scene with that level's scene. The only state the
 * methods share is the unlockedLevel field, which Start writes before it calls ShowLockedButtons.
 * The LoadLevel methods take no arguments and return void, so they fit a Button onClick event set
 * up in the Inspector. Level 1 loads by build index and levels 2 to 25 load by scene name.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;

/// <summary>
/// A MonoBehaviour, so Unity calls Start on its own once the component is enabled in a loaded
/// scene. The menu's buttons and sprite arrive through the serialized public fields below, not
/// through code.
/// </summary>
public class StartGame : MonoBehaviour
{
   /// <summary>
   /// One sprite asset is shared by every locked button. Each locking step points a button's Image
   /// at this same asset. If the field is left unassigned, the sprite becomes null and the Image
   /// shows no sprite, but the Button is still disabled.
   /// </summary>
   public Sprite lockedPic;

   /// <summary>
   /// ShowLockedButtons never reads or writes this field, so the level 1 button keeps whatever
   /// state the scene gave it for any stored progress value.
   /// </summary>
   public Button levelOneButton;
   /// <summary>
   /// Each of these 24 fields must be assigned in the Inspector, and each button's target graphic
   /// must be an Image. Otherwise the .image or .enabled access throws a NullReferenceException,
   /// and the rest of that branch in ShowLockedButtons is skipped.
   /// </summary>
   public Button level2Button;
    public Button level3Button;
    public Button level4Button;
    public Button level5Button;
    public Button level6Button;
    public Button level7Button;
    public Button level8Button;
    public Button level9Button;
    public Button level10Button;
    public Button level11Button;
    public Button level12Button;
    public Button level13Button;
    public Button level14Button;
    public Button level15Button;
    public Button level16Button;
    public Button level17Button;
    public Button level18Button;
    public Button level19Button;
    public Button level20Button;
    public Button level21Button;
    public Button level22Button;
    public Button level23Button;
    public Button level24Button;
    public Button level25Button;
    /// <summary>
    /// Holds the progress number read in Start. The field starts at 0 until Start assigns it. Only
    /// ShowLockedButtons reads it, and nothing in this class writes it again after Start.
    /// </summary>
    int unlockedLevel;



/// <summary>
/// Start runs once, before the object's first frame update. The menu therefore shows its locked
/// state from the first frame it is drawn.
/// </summary>
private void Start()
{
   PlayerPrefs.GetInt("unlockedLevel");
   // GetInt returns the default 1 when the key is missing, so a first run or cleared preferences
   // reaches ShowLockedButtons with 1 and only level 1 open. The key text must match the one used
   // wherever progress is saved; a mismatch also reads as 1.
   unlockedLevel= PlayerPrefs.GetInt("unlockedLevel", 1);

    // The call must come after the assignment above. Otherwise ShowLockedButtons would see the
    // field's starting value of 0, which matches no branch, and every button would stay unlocked.
    ShowLockedButtons();
}
/// <summary>
/// This method only locks buttons and never unlocks them. A button therefore becomes clickable
/// again only when its scene is reloaded with the button's serialized state restored. Start is the
/// only caller in this class.
/// </summary>
void ShowLockedButtons()
{
       // Exactly one of these branches runs, because unlockedLevel does not change while the
       // method runs. Each branch locks every level above unlockedLevel and leaves levels 1
       // through unlockedLevel as the scene set them. A first run reads 1, since Start passes 1 as
       // the default when the key was never written. Values of 0 or less, and of 25 or more,
       // match no branch. In those cases every button keeps its scene state. For example,
       // unlockedLevel 3 locks levels 4 to 25, which is 22 buttons, and leaves 1 to 3 clickable.
       if (unlockedLevel == 1 )
        {
            
            // Setting the sprite only changes how the button looks. Setting enabled to false turns
            // off the Button component, so clicks no longer fire its onClick listeners, but its
            // Image stays drawn with the lock sprite. A stored value of 1 locks all 24 buttons
            // from 2 to 25.
            level2Button.image.sprite= lockedPic;
            level2Button.enabled = false;

            
            level3Button.image.sprite= lockedPic;
            level3Button.enabled = false;
            
            level4Button.image.sprite= lockedPic;
            level4Button.enabled = false;

            
            level5Button.image.sprite= lockedPic;
            level5Button.enabled = false;
            

            
            level6Button.image.sprite= lockedPic;
            level6Button.enabled = false;
            

            
            level7Button.image.sprite= lockedPic;
            level7Button.enabled = false;

            
            level8Button.image.sprite= lockedPic;
            level8Button.enabled = false;
            

            
            level9Button.image.sprite= lockedPic;
            level9Button.enabled = false;
            

            
            level10Button.image.sprite= lockedPic;
            level10Button.enabled = false;
            
            
            level11Button.image.sprite= lockedPic;
            level11Button.enabled = false;
            
            
            level12Button.image.sprite= lockedPic;
            level12Button.enabled = false;
            
            
            level13Button.image.sprite= lockedPic;
            level13Button.enabled = false;
            
            
            level14Button.image.sprite= lockedPic;
            level14Button.enabled = false;
            

            
            level15Button.image.sprite= lockedPic;
            level15Button.enabled = false;
            

            
            level16Button.image.sprite= lockedPic;
            level16Button.enabled = false;
            

            
            level17Button.image.sprite= lockedPic;
            level17Button.enabled = false;
            

            
            level18Button.image.sprite= lockedPic;
            level18Button.enabled = false;
            

            
            level19Button.image.sprite= lockedPic;
            level19Button.enabled = false;
            

            
            level20Button.image.sprite= lockedPic;
            level20Button.enabled = false;
            

            
            level21Button.image.sprite= lockedPic;
            level21Button.enabled = false;

            
            level22Button.image.sprite= lockedPic;
            level22Button.enabled = false;

            
            level23Button.image.sprite= lockedPic;
            level23Button.enabled = false;

            
            level24Button.image.sprite= lockedPic;
            level24Button.enabled = false;

            
            level25Button.image.sprite= lockedPic;
            level25Button.enabled = false;
            
        }

        // A stored value of 2 locks levels 3 to 25, which is 23 buttons, and leaves levels 1 and 2
        // open. These checks are separate if statements, not else-if. All 24 conditions are tested
        // every time, but only the equal one does any work.
        if (unlockedLevel == 2 )
        {
            
          

            
            level3Button.image.sprite= lockedPic;
            level3Button.enabled = false;
            
            level4Button.image.sprite= lockedPic;
            level4Button.enabled = false;

            
            level5Button.image.sprite= lockedPic;
            level5Button.enabled = false;
            

            
            level6Button.image.sprite= lockedPic;
            level6Button.enabled = false;
            

            
            level7Button.image.sprite= lockedPic;
            level7Button.enabled = false;

            
            level8Button.image.sprite= lockedPic;
            level8Button.enabled = false;
            

            
            level9Button.image.sprite= lockedPic;
            level9Button.enabled = false;
            

            
            level10Button.image.sprite= lockedPic;
            level10Button.enabled = false;
            
            
            level11Button.image.sprite= lockedPic;
            level11Button.enabled = false;
            
            
            level12Button.image.sprite= lockedPic;
            level12Button.enabled = false;
            
            
            level13Button.image.sprite= lockedPic;
            level13Button.enabled = false;
            
            
            level14Button.image.sprite= lockedPic;
            level14Button.enabled = false;
            

            
            level15Button.image.sprite= lockedPic;
            level15Button.enabled = false;
            

            
            level16Button.image.sprite= lockedPic;
            level16Button.enabled = false;
            

            
            level17Button.image.sprite= lockedPic;
            level17Button.enabled = false;
            

            
            level18Button.image.sprite= lockedPic;
            level18Button.enabled = false;
            

            
            level19Button.image.sprite= lockedPic;
            level19Button.enabled = false;
            

            
            level20Button.image.sprite= lockedPic;
            level20Button.enabled = false;
            

            
            level21Button.image.sprite= lockedPic;
            level21Button.enabled = false;

            
            level22Button.image.sprite= lockedPic;
            level22Button.enabled = false;

            
            level23Button.image.sprite= lockedPic;
            level23Button.enabled = false;

            
            level24Button.image.sprite= lockedPic;
            level24Button.enabled = false;

            
            level25Button.image.sprite= lockedPic;
            level25Button.enabled = false;
            
        }

        // A stored value of 3 starts locking at level 4. Each branch begins one button later than
        // the one before, so the number of locked buttons equals 25 minus the stored value.
        if (unlockedLevel == 3 )
        {
            
          

           
            
            level4Button.image.sprite= lockedPic;
            level4Button.enabled = false;

            
            level5Button.image.sprite= lockedPic;
            level5Button.enabled = false;
            

            
            level6Button.image.sprite= lockedPic;
            level6Button.enabled = false;
            

            
            level7Button.image.sprite= lockedPic;
            level7Button.enabled = false;

            
            level8Button.image.sprite= lockedPic;
            level8Button.enabled = false;
            

            
            level9Button.image.sprite= lockedPic;
            level9Button.enabled = false;
            

            
            level10Button.image.sprite= lockedPic;
            level10Button.enabled = false;
            
            
            level11Button.image.sprite= lockedPic;
            level11Button.enabled = false;
            
            
            level12Button.image.sprite= lockedPic;
            level12Button.enabled = false;
            
            
            level13Button.image.sprite= lockedPic;
            level13Button.enabled = false;
            
            
            level14Button.image.sprite= lockedPic;
            level14Button.enabled = false;
            

            
            level15Button.image.sprite= lockedPic;
            level15Button.enabled = false;
            

            
            level16Button.image.sprite= lockedPic;
            level16Button.enabled = false;
            

            
            level17Button.image.sprite= lockedPic;
            level17Button.enabled = false;
            

            
            level18Button.image.sprite= lockedPic;
            level18Button.enabled = false;
            

            
            level19Button.image.sprite= lockedPic;
            level19Button.enabled = false;
            

            
            level20Button.image.sprite= lockedPic;
            level20Button.enabled = false;
            

            
            level21Button.image.sprite= lockedPic;
            level21Button.enabled = false;

            
            level22Button.image.sprite= lockedPic;
            level22Button.enabled = false;

            
            level23Button.image.sprite= lockedPic;
            level23Button.enabled = false;

            
            level24Button.image.sprite= lockedPic;
            level24Button.enabled = false;

            
            level25Button.image.sprite= lockedPic;
            level25Button.enabled = false;

           
            
        }

        // A stored value of 4 locks levels 5 to 25, which is 21 buttons (25 − 4 = 21). Levels 1 to
        // 4 keep their scene state.
        if (unlockedLevel == 4)
        {
            
          

          

            
            level5Button.image.sprite= lockedPic;
            level5Button.enabled = false;
            

            
            level6Button.image.sprite= lockedPic;
            level6Button.enabled = false;
            

            
            level7Button.image.sprite= lockedPic;
            level7Button.enabled = false;

            
            level8Button.image.sprite= lockedPic;
            level8Button.enabled = false;
            

            
            level9Button.image.sprite= lockedPic;
            level9Button.enabled = false;
            

            
            level10Button.image.sprite= lockedPic;
            level10Button.enabled = false;
            
            
            level11Button.image.sprite= lockedPic;
            level11Button.enabled = false;
            
            
            level12Button.image.sprite= lockedPic;
            level12Button.enabled = false;
            
            
            level13Button.image.sprite= lockedPic;
            level13Button.enabled = false;
            
            
            level14Button.image.sprite= lockedPic;
            level14Button.enabled = false;
            

            
            level15Button.image.sprite= lockedPic;
            level15Button.enabled = false;
            

            
            level16Button.image.sprite= lockedPic;
            level16Button.enabled = false;
            

            
            level17Button.image.sprite= lockedPic;
            level17Button.enabled = false;
            

            
            level18Button.image.sprite= lockedPic;
            level18Button.enabled = false;
            

            
            level19Button.image.sprite= lockedPic;
            level19Button.enabled = false;
            

            
            level20Button.image.sprite= lockedPic;
            level20Button.enabled = false;
            

            
            level21Button.image.sprite= lockedPic;
            level21Button.enabled = false;

            
            level22Button.image.sprite= lockedPic;
            level22Button.enabled = false;

            
            level23Button.image.sprite= lockedPic;
            level23Button.enabled = false;

            
            level24Button.image.sprite= lockedPic;
            level24Button.enabled = false;

            
            level25Button.image.sprite= lockedPic;
            level25Button.enabled = false;

          
            
        }

        // A stored value of 5 locks levels 6 to 25, which is 20 buttons. Levels 1 through 5 stay
        // clickable, provided the scene left them enabled.
        if (unlockedLevel == 5)
        {
            
          

          

            
            

            
            level6Button.image.sprite= lockedPic;
            level6Button.enabled = false;
            

            
            level7Button.image.sprite= lockedPic;
            level7Button.enabled = false;

            
            level8Button.image.sprite= lockedPic;
            level8Button.enabled = false;
            

            
            level9Button.image.sprite= lockedPic;
            level9Button.enabled = false;
            

            
            level10Button.image.sprite= lockedPic;
            level10Button.enabled = false;
            
            
            level11Button.image.sprite= lockedPic;
            level11Button.enabled = false;
            
            
            level12Button.image.sprite= lockedPic;
            level12Button.enabled = false;
            
            
            level13Button.image.sprite= lockedPic;
            level13Button.enabled = false;
            
            
            level14Button.image.sprite= lockedPic;
            level14Button.enabled = false;
            

            
            level15Button.image.sprite= lockedPic;
            level15Button.enabled = false;
            

            
            level16Button.image.sprite= lockedPic;
            level16Button.enabled = false;
            

            
            level17Button.image.sprite= lockedPic;
            level17Button.enabled = false;
            

            
            level18Button.image.sprite= lockedPic;
            level18Button.enabled = false;
            

            
            level19Button.image.sprite= lockedPic;
            level19Button.enabled = false;
            

            
            level20Button.image.sprite= lockedPic;
            level20Button.enabled = false;
            

            
            level21Button.image.sprite= lockedPic;
            level21Button.enabled = false;

            
            level22Button.image.sprite= lockedPic;
            level22Button.enabled = false;

            
            level23Button.image.sprite= lockedPic;
            level23Button.enabled = false;

            
            level24Button.image.sprite= lockedPic;
            level24Button.enabled = false;

            
            level25Button.image.sprite= lockedPic;
            level25Button.enabled = false;

            
            
        }

        // A stored value of 6 locks levels 7 to 25, which is 19 buttons. Only the first six
        // buttons keep their normal sprite.
        if (unlockedLevel == 6)
        {
            
          

          

            
            
            

            
            level7Button.image.sprite= lockedPic;
            level7Button.enabled = false;

            
            level8Button.image.sprite= lockedPic;
            level8Button.enabled = false;
            

            
            level9Button.image.sprite= lockedPic;
            level9Button.enabled = false;
            

            
            level10Button.image.sprite= lockedPic;
            level10Button.enabled = false;
            
            
            level11Button.image.sprite= lockedPic;
            level11Button.enabled = false;
            
            
            level12Button.image.sprite= lockedPic;
            level12Button.enabled = false;
            
            
            level13Button.image.sprite= lockedPic;
            level13Button.enabled = false;
            
            
            level14Button.image.sprite= lockedPic;
            level14Button.enabled = false;
            

            
            level15Button.image.sprite= lockedPic;
            level15Button.enabled = false;
            

            
            level16Button.image.sprite= lockedPic;
            level16Button.enabled = false;
            

            
            level17Button.image.sprite= lockedPic;
            level17Button.enabled = false;
            

            
            level18Button.image.sprite= lockedPic;
            level18Button.enabled = false;
            

            
            level19Button.image.sprite= lockedPic;
            level19Button.enabled = false;
            

            
            level20Button.image.sprite= lockedPic;
            level20Button.enabled = false;
            

            
            level21Button.image.sprite= lockedPic;
            level21Button.enabled = false;

            
            level22Button.image.sprite= lockedPic;
            level22Button.enabled = false;

            
            level23Button.image.sprite= lockedPic;
            level23Button.enabled = false;

            
            level24Button.image.sprite= lockedPic;
            level24Button.enabled = false;

            
            level25Button.image.sprite= lockedPic;
            level25Button.enabled = false;

            
            
        }
        // A stored value of 7 locks levels 8 to 25, which is 18 buttons. Every sprite and enabled
        // assignment stands alone, so the order of the pairs inside a branch does not change the
        // result.
        if (unlockedLevel == 7)
        {
            
          

          

            
            
            

            
            
            

           
            level8Button.image.sprite= lockedPic;
            level8Button.enabled = false;
            

            
            level9Button.image.sprite= lockedPic;
            level9Button.enabled = false;
            

            
            level10Button.image.sprite= lockedPic;
            level10Button.enabled = false;
            
            
            level11Button.image.sprite= lockedPic;
            level11Button.enabled = false;
            
            
            level12Button.image.sprite= lockedPic;
            level12Button.enabled = false;
            
            
            level13Button.image.sprite= lockedPic;
            level13Button.enabled = false;
            
            
            level14Button.image.sprite= lockedPic;
            level14Button.enabled = false;
            

            
            level15Button.image.sprite= lockedPic;
            level15Button.enabled = false;
            

            
            level16Button.image.sprite= lockedPic;
            level16Button.enabled = false;
            

            
            level17Button.image.sprite= lockedPic;
            level17Button.enabled = false;
            

            
            level18Button.image.sprite= lockedPic;
            level18Button.enabled = false;
            

            
            level19Button.image.sprite= lockedPic;
            level19Button.enabled = false;
            

            
            level20Button.image.sprite= lockedPic;
            level20Button.enabled = false;
            

            
            level21Button.image.sprite= lockedPic;
            level21Button.enabled = false;

            
            level22Button.image.sprite= lockedPic;
            level22Button.enabled = false;

            
            level23Button.image.sprite= lockedPic;
            level23Button.enabled = false;

            
            level24Button.image.sprite= lockedPic;
            level24Button.enabled = false;

            
            level25Button.image.sprite= lockedPic;
            level25Button.enabled = false;

          
            
        }

        // A stored value of 8 locks levels 9 to 25, which is 17 buttons, and leaves levels 1 to 8
        // open.
        if (unlockedLevel == 8)
        {
            
          

          

            
            
            

            
            

            

           
            
            level9Button.image.sprite= lockedPic;
            level9Button.enabled = false;

            
            
            level10Button.image.sprite= lockedPic;
            level10Button.enabled = false;
            
            
            level11Button.image.sprite= lockedPic;
            level11Button.enabled = false;
            
            
            level12Button.image.sprite= lockedPic;
            level12Button.enabled = false;
            
            
            level13Button.image.sprite= lockedPic;
            level13Button.enabled = false;
            
            
            level14Button.image.sprite= lockedPic;
            level14Button.enabled = false;
            

            
            level15Button.image.sprite= lockedPic;
            level15Button.enabled = false;
            

            
            level16Button.image.sprite= lockedPic;
            level16Button.enabled = false;
            

            
            level17Button.image.sprite= lockedPic;
            level17Button.enabled = false;
            

            
            level18Button.image.sprite= lockedPic;
            level18Button.enabled = false;
            

            
            level19Button.image.sprite= lockedPic;
            level19Button.enabled = false;
            

            
            level20Button.image.sprite= lockedPic;
            level20Button.enabled = false;
            

            
            level21Button.image.sprite= lockedPic;
            level21Button.enabled = false;

            
            level22Button.image.sprite= lockedPic;
            level22Button.enabled = false;

            
            level23Button.image.sprite= lockedPic;
            level23Button.enabled = false;

            
            level24Button.image.sprite= lockedPic;
            level24Button.enabled = false;

            
            level25Button.image.sprite= lockedPic;
            level25Button.enabled = false;
            
            
        }
           
            

            // A stored value of 9 locks levels 10 to 25, which is 16 buttons. Levels 1 to 9 are
            // left as the scene set them.
            if (unlockedLevel == 9)
            {
            
          

          

            
            
            

            
            

            

           
            
            

            
            level10Button.image.sprite= lockedPic;
            level10Button.enabled = false;
            
            
            level11Button.image.sprite= lockedPic;
            level11Button.enabled = false;
            
            
            level12Button.image.sprite= lockedPic;
            level12Button.enabled = false;
            
            
            level13Button.image.sprite= lockedPic;
            level13Button.enabled = false;
            
            
            level14Button.image.sprite= lockedPic;
            level14Button.enabled = false;
            

            
            level15Button.image.sprite= lockedPic;
            level15Button.enabled = false;
            

            
            level16Button.image.sprite= lockedPic;
            level16Button.enabled = false;
            

            
            level17Button.image.sprite= lockedPic;
            level17Button.enabled = false;
            

            
            level18Button.image.sprite= lockedPic;
            level18Button.enabled = false;
            

            
            level19Button.image.sprite= lockedPic;
            level19Button.enabled = false;
            

            
            level20Button.image.sprite= lockedPic;
            level20Button.enabled = false;
            

            
            level21Button.image.sprite= lockedPic;
            level21Button.enabled = false;

            
            level22Button.image.sprite= lockedPic;
            level22Button.enabled = false;

            
            level23Button.image.sprite= lockedPic;
            level23Button.enabled = false;

            
            level24Button.image.sprite= lockedPic;
            level24Button.enabled = false;

            
            level25Button.image.sprite= lockedPic;
            level25Button.enabled = false;
            
            
        }
            // A stored value of 10 locks levels 11 to 25, which is 15 buttons (25 − 10 = 15).
            if (unlockedLevel == 10)
        {
            
          

          

            
            
            

            
            

            

           
            
            

            
            
            
            level11Button.image.sprite= lockedPic;
            level11Button.enabled = false;
            
            
            level12Button.image.sprite= lockedPic;
            level12Button.enabled = false;
            
            
            level13Button.image.sprite= lockedPic;
            level13Button.enabled = false;
            
            
            level14Button.image.sprite= lockedPic;
            level14Button.enabled = false;
            

            
            level15Button.image.sprite= lockedPic;
            level15Button.enabled = false;
            

            
            level16Button.image.sprite= lockedPic;
            level16Button.enabled = false;
            

            
            level17Button.image.sprite= lockedPic;
            level17Button.enabled = false;
            

            
            level18Button.image.sprite= lockedPic;
            level18Button.enabled = false;
            

            
            level19Button.image.sprite= lockedPic;
            level19Button.enabled = false;
            

            
            level20Button.image.sprite= lockedPic;
            level20Button.enabled = false;
            

            
            level21Button.image.sprite= lockedPic;
            level21Button.enabled = false;

            
            level22Button.image.sprite= lockedPic;
            level22Button.enabled = false;

            
            level23Button.image.sprite= lockedPic;
            level23Button.enabled = false;

            
            level24Button.image.sprite= lockedPic;
            level24Button.enabled = false;

            
            level25Button.image.sprite= lockedPic;
            level25Button.enabled = false;
            
            
        }
           
            // A stored value of 11 locks levels 12 to 25, which is 14 buttons. Levels 1 to 11 stay
            // open.
            if (unlockedLevel == 11)
        {
            
          

          

            
            
            

            
            

            

           
            
            

            
            
            
            
            
            
            level12Button.image.sprite= lockedPic;
            level12Button.enabled = false;
            
            
            level13Button.image.sprite= lockedPic;
            level13Button.enabled = false;
            
            
            level14Button.image.sprite= lockedPic;
            level14Button.enabled = false;
            

            
            level15Button.image.sprite= lockedPic;
            level15Button.enabled = false;
            

            
            level16Button.image.sprite= lockedPic;
            level16Button.enabled = false;
            

            
            level17Button.image.sprite= lockedPic;
            level17Button.enabled = false;
            

            
            level18Button.image.sprite= lockedPic;
            level18Button.enabled = false;
            

            
            level19Button.image.sprite= lockedPic;
            level19Button.enabled = false;
            

            
            level20Button.image.sprite= lockedPic;
            level20Button.enabled = false;
            

            
            level21Button.image.sprite= lockedPic;
            level21Button.enabled = false;

            
            level22Button.image.sprite= lockedPic;
            level22Button.enabled = false;

            
            level23Button.image.sprite= lockedPic;
            level23Button.enabled = false;

            
            level24Button.image.sprite= lockedPic;
            level24Button.enabled = false;

            
            level25Button.image.sprite= lockedPic;
            level25Button.enabled = false;
            
            
        }

        // A stored value of 12 locks levels 13 to 25, which is 13 buttons. That splits the list
        // into 12 open buttons and 13 locked ones.
        if (unlockedLevel == 12)
        {

           level13Button.image.sprite= lockedPic;
            level13Button.enabled = false;
            
            
            level14Button.image.sprite= lockedPic;
            level14Button.enabled = false;
            

            
            level15Button.image.sprite= lockedPic;
            level15Button.enabled = false;
            

            
            level16Button.image.sprite= lockedPic;
            level16Button.enabled = false;
            

            
            level17Button.image.sprite= lockedPic;
            level17Button.enabled = false;
            

            
            level18Button.image.sprite= lockedPic;
            level18Button.enabled = false;
            

            
            level19Button.image.sprite= lockedPic;
            level19Button.enabled = false;
            

            
            level20Button.image.sprite= lockedPic;
            level20Button.enabled = false;
            

            
            level21Button.image.sprite= lockedPic;
            level21Button.enabled = false;

            
            level22Button.image.sprite= lockedPic;
            level22Button.enabled = false;

            
            level23Button.image.sprite= lockedPic;
            level23Button.enabled = false;

            
            level24Button.image.sprite= lockedPic;
            level24Button.enabled = false;

            
            level25Button.image.sprite= lockedPic;
            level25Button.enabled = false;
            
            
        }

        // A stored value of 13 locks levels 14 to 25, which is 12 buttons. Levels 1 to 13 keep
        // their scene state.
        if (unlockedLevel == 13)
        {
            
          

          

            
            
            

            
            

            

           
            
            

            
            
            
            
            
            
            
            level14Button.image.sprite= lockedPic;
            level14Button.enabled = false;
            

            
            level15Button.image.sprite= lockedPic;
            level15Button.enabled = false;
            

            
            level16Button.image.sprite= lockedPic;
            level16Button.enabled = false;
            

            
            level17Button.image.sprite= lockedPic;
            level17Button.enabled = false;
            

            
            level18Button.image.sprite= lockedPic;
            level18Button.enabled = false;
            

            
            level19Button.image.sprite= lockedPic;
            level19Button.enabled = false;
            

            
            level20Button.image.sprite= lockedPic;
            level20Button.enabled = false;
            

            
            level21Button.image.sprite= lockedPic;
            level21Button.enabled = false;

            
            level22Button.image.sprite= lockedPic;
            level22Button.enabled = false;

            
            level23Button.image.sprite= lockedPic;
            level23Button.enabled = false;

            
            level24Button.image.sprite= lockedPic;
            level24Button.enabled = false;

            
            level25Button.image.sprite= lockedPic;
            level25Button.enabled = false;
            
            
        }

        // A stored value of 14 locks levels 15 to 25, which is 11 buttons, and leaves 14 open.
        if (unlockedLevel == 14)
        {
            
            
            level15Button.image.sprite= lockedPic;
            level15Button.enabled = false;
            

            
            level16Button.image.sprite= lockedPic;
            level16Button.enabled = false;
            

            
            level17Button.image.sprite= lockedPic;
            level17Button.enabled = false;
            

            
            level18Button.image.sprite= lockedPic;
            level18Button.enabled = false;
            

            
            level19Button.image.sprite= lockedPic;
            level19Button.enabled = false;
            

            
            level20Button.image.sprite= lockedPic;
            level20Button.enabled = false;
            

            
            level21Button.image.sprite= lockedPic;
            level21Button.enabled = false;

            
            level22Button.image.sprite= lockedPic;
            level22Button.enabled = false;

            
            level23Button.image.sprite= lockedPic;
            level23Button.enabled = false;

            
            level24Button.image.sprite= lockedPic;
            level24Button.enabled = false;

            
            level25Button.image.sprite= lockedPic;
            level25Button.enabled = false;
            

            
            
        }
           

            // A stored value of 15 locks levels 16 to 25, which is 10 buttons (25 − 15 = 10).
            if (unlockedLevel == 15)
            {
            
          

          

            
            
            

            
            

            

           
            
            

            
            
            
            
            
            
            
            level16Button.image.sprite= lockedPic;
            level16Button.enabled = false;
            

            
            level17Button.image.sprite= lockedPic;
            level17Button.enabled = false;
            

            
            level18Button.image.sprite= lockedPic;
            level18Button.enabled = false;
            

            
            level19Button.image.sprite= lockedPic;
            level19Button.enabled = false;
            

            
            level20Button.image.sprite= lockedPic;
            level20Button.enabled = false;
            

            
            level21Button.image.sprite= lockedPic;
            level21Button.enabled = false;

            
            level22Button.image.sprite= lockedPic;
            level22Button.enabled = false;

            
            level23Button.image.sprite= lockedPic;
            level23Button.enabled = false;

            
            level24Button.image.sprite= lockedPic;
            level24Button.enabled = false;

            
            level25Button.image.sprite= lockedPic;
            level25Button.enabled = false;
            
            
        }
            // A stored value of 16 locks levels 17 to 25, which is 9 buttons. Levels 1 to 16 stay
            // clickable.
            if (unlockedLevel == 16)
            {
            
          

          

            
            
            

            
            

            

           
            
            

            
            
            
            
            
            
            
           level17Button.image.sprite= lockedPic;
            level17Button.enabled = false;
            

            
            level18Button.image.sprite= lockedPic;
            level18Button.enabled = false;
            

            
            level19Button.image.sprite= lockedPic;
            level19Button.enabled = false;
            

            
            level20Button.image.sprite= lockedPic;
            level20Button.enabled = false;
            

            
            level21Button.image.sprite= lockedPic;
            level21Button.enabled = false;

            
            level22Button.image.sprite= lockedPic;
            level22Button.enabled = false;

            
            level23Button.image.sprite= lockedPic;
            level23Button.enabled = false;

            
            level24Button.image.sprite= lockedPic;
            level24Button.enabled = false;

            
            level25Button.image.sprite= lockedPic;
            level25Button.enabled = false;
            
            
           
        }

        // A stored value of 17 locks levels 18 to 25, which is 8 buttons.
        if (unlockedLevel == 17)
        {
            
          

          

            
            
            

            
            

            

           
            
            

            
            
            
            
            
            
            
           
            level18Button.image.sprite= lockedPic;
            level18Button.enabled = false;
            

            
            level19Button.image.sprite= lockedPic;
            level19Button.enabled = false;
            

            
            level20Button.image.sprite= lockedPic;
            level20Button.enabled = false;
            

            
            level21Button.image.sprite= lockedPic;
            level21Button.enabled = false;

            
            level22Button.image.sprite= lockedPic;
            level22Button.enabled = false;

            
            level23Button.image.sprite= lockedPic;
            level23Button.enabled = false;

            
            level24Button.image.sprite= lockedPic;
            level24Button.enabled = false;

            
            level25Button.image.sprite= lockedPic;
            level25Button.enabled = false;
            
            
        }

        // A stored value of 18 locks levels 19 to 25, which is 7 buttons. Levels 1 to 18 are left
        // alone.
        if (unlockedLevel == 18)
        {
            
          

          

            
            
            

            
            

            

           
            
            

            
            
            
            
            
            
            
          
            
            level19Button.image.sprite= lockedPic;
            level19Button.enabled = false;
            

            
            level20Button.image.sprite= lockedPic;
            level20Button.enabled = false;
            

            
            level21Button.image.sprite= lockedPic;
            level21Button.enabled = false;

            
            level22Button.image.sprite= lockedPic;
            level22Button.enabled = false;

            
            level23Button.image.sprite= lockedPic;
            level23Button.enabled = false;

            
            level24Button.image.sprite= lockedPic;
            level24Button.enabled = false;

            
            level25Button.image.sprite= lockedPic;
            level25Button.enabled = false;
            
            
        }

        // A stored value of 19 locks levels 20 to 25, which is 6 buttons (25 − 19 = 6).
        if (unlockedLevel == 19)
        {
            
          

          

            
            
            

            
            

            

           
            
            

            
            
            
            
            
            
            
          
            
            
            level20Button.image.sprite= lockedPic;
            level20Button.enabled = false;
            

            
            level21Button.image.sprite= lockedPic;
            level21Button.enabled = false;

            
            level22Button.image.sprite= lockedPic;
            level22Button.enabled = false;

            
            level23Button.image.sprite= lockedPic;
            level23Button.enabled = false;

            
            level24Button.image.sprite= lockedPic;
            level24Button.enabled = false;

            
            level25Button.image.sprite= lockedPic;
            level25Button.enabled = false;
            
            
        }

        // A stored value of 20 locks levels 21 to 25, which is 5 buttons, and leaves the first 20
        // open.
        if (unlockedLevel == 20)
        {
            
          

          

            
            
            

            
            

            

           
            
            

            
            
            
            
            
            
            
          
            
            
            
            level21Button.image.sprite= lockedPic;
            level21Button.enabled = false;

            
            level22Button.image.sprite= lockedPic;
            level22Button.enabled = false;

            
            level23Button.image.sprite= lockedPic;
            level23Button.enabled = false;

            
            level24Button.image.sprite= lockedPic;
            level24Button.enabled = false;

            
            level25Button.image.sprite= lockedPic;
            level25Button.enabled = false;
            
            
        }

        // A stored value of 21 locks levels 22 to 25, which is 4 buttons.
        if (unlockedLevel == 21)
        {
            
          

          

            
            
            

            
            

            

           
            
            

            
            
            
            
            
            
            
          
            
            
            
            
            level22Button.image.sprite= lockedPic;
            level22Button.enabled = false;

            
            level23Button.image.sprite= lockedPic;
            level23Button.enabled = false;

            
            level24Button.image.sprite= lockedPic;
            level24Button.enabled = false;

            
            level25Button.image.sprite= lockedPic;
            level25Button.enabled = false;
            
            
        }

        // A stored value of 22 locks levels 23 to 25, which is 3 buttons. Levels 1 to 22 keep
        // their scene state.
        if (unlockedLevel == 22)
        {
            
          

          

            
            
            

            
            

            

           
            
            

            
            
            
            
            
            
            
          
            
            
            
            
            
            level23Button.image.sprite= lockedPic;
            level23Button.enabled = false;

            
            level24Button.image.sprite= lockedPic;
            level24Button.enabled = false;

            
            level25Button.image.sprite= lockedPic;
            level25Button.enabled = false;
            
            
        }

         // A stored value of 23 locks only levels 24 and 25, which is 2 buttons.
         if (unlockedLevel == 23)
        {
            
          

          

            
            
            

            
            

            

           
            
            

            
            
            
            
            
            
            
          
            
            
            
            
            
            
            level24Button.image.sprite= lockedPic;
            level24Button.enabled = false;

            
            level25Button.image.sprite= lockedPic;
            level25Button.enabled = false;
            
            
        }
         // A stored value of 24 is the last case handled, and it locks level 25 alone. A stored
         // value of 25 or more matches no branch, so none of the 24 buttons is locked.
         if (unlockedLevel == 24)
        {
            
          

          

            
            
            

            
            

            

           
            
            

            
            
            
            
            
            
            
          
            
            
            
            
            
            
            
            level25Button.image.sprite= lockedPic;
            level25Button.enabled = false;
            
            
        }

        
}


    /// <summary>
    /// This is the only loader that switches scenes by build index rather than by name. The scene
    /// at index 1 in the Build Settings list is the one that opens, whatever its name is.
    /// </summary>
    public void LoadLevel1()
    {
        // The level number is stored before the scene switch. Code that reads "up1_currLevel"
        // after the load therefore sees 1. SetInt changes the in-memory value at once, and the
        // write to disk happens later unless PlayerPrefs.Save is called.
        PlayerPrefs.SetInt("up1_currLevel", 1);
        
        // LoadScene in its default single mode unloads the current scene. This menu object, and
        // any later code in this method, do not outlast the frame in which the load completes.
        SceneManager.LoadScene(1);

       
    }
    
   /// <summary>
   /// The pattern is the same as in LoadLevel1, but the scene is picked by its name "2". The name
   /// must match a scene added to the Build Settings, or Unity logs an error and keeps the current
   /// scene.
   /// </summary>
   public void LoadLevel2()
    {
         // The value written is 2, the same number that appears in the method's name and in the
         // scene name below. Any change has to keep all three in step.
         PlayerPrefs.SetInt("up1_currLevel", 2);
        // This message appears in the Unity console, or in the player log in a build, each time
        // this method runs. It has no effect on the load.
        Debug.Log("should go to lvl 2");
        // A scene name made only of digits is still looked up as a name, because the argument is a
        // string. LoadScene("2") and LoadScene(2) can open different scenes.
        SceneManager.LoadScene("2");
       
    }
     
    /// <summary>
    /// Stores 3 and then opens the scene named "3". Nothing here checks unlockedLevel, so the
    /// method works the same way even when its button is locked.
    /// </summary>
    public void LoadLevel3()
    {
        
         PlayerPrefs.SetInt("up1_currLevel", 3);
        SceneManager.LoadScene("3");


    }
/// <summary>
/// Stores 4 and then opens the scene named "4". The key "up1_currLevel" is separate from the
/// "unlockedLevel" key that Start reads, so this write does not change which buttons are locked.
/// </summary>
public void LoadLevel4()
    {
            PlayerPrefs.SetInt("up1_currLevel", 4);
        SceneManager.LoadScene("4");


    }

/// <summary>
/// Stores 5 and then loads scene "5". As in every loader, the PlayerPrefs write comes first so that
/// the value is in place before the next scene starts.
/// </summary>
public void LoadLevel5()
    {
        PlayerPrefs.SetInt("up1_currLevel", 5);
        
        SceneManager.LoadScene("5");
    

    }
     /// <summary>
     /// Stores 6 and then opens the scene named "6". If that name is missing from the Build
     /// Settings, the write still happens but the menu stays on screen.
     /// </summary>
     public void LoadLevel6()
    {
        PlayerPrefs.SetInt("up1_currLevel", 6);
        SceneManager.LoadScene("6");


    }
     
    /// <summary>
    /// Stores 7 and then loads scene "7". Calling the method again simply writes 7 once more and
    /// requests the same load.
    /// </summary>
    public void LoadLevel7()
    {
        PlayerPrefs.SetInt("up1_currLevel", 7);
        SceneManager.LoadScene("7");

       
    }
    
   /// <summary>
   /// Stores 8 and then opens the scene named "8".
   /// </summary>
   public void LoadLevel8()
    {
        PlayerPrefs.SetInt("up1_currLevel", 8);
       
        SceneManager.LoadScene("8");
       
    }
     
    /// <summary>
    /// Stores 9 and then loads scene "9". The number written, the number in the method's name and
    /// the scene name all agree.
    /// </summary>
    public void LoadLevel9()
    {
       PlayerPrefs.SetInt("up1_currLevel", 9);
        
        SceneManager.LoadScene("9");


    }
/// <summary>
/// Stores 10 and then opens the scene named "10". From here on the names have two digits, and each
/// must match the scene asset's name exactly.
/// </summary>
public void LoadLevel10()
    {
        PlayerPrefs.SetInt("up1_currLevel", 10);
        
        SceneManager.LoadScene("10");
        

    }

/// <summary>
/// Stores 11 and then loads scene "11".
/// </summary>
public void LoadLevel11()
    {
        PlayerPrefs.SetInt("up1_currLevel", 11);
        
        SceneManager.LoadScene("11");
   

    }
     /// <summary>
     /// Stores 12 and then opens the scene named "12".
     /// </summary>
     public void LoadLevel12()
    {
        PlayerPrefs.SetInt("up1_currLevel", 12);
        
        SceneManager.LoadScene("12");
        

    }
     
    /// <summary>
    /// Stores 13 and then loads scene "13". Only this single key is written, and no other
    /// PlayerPrefs value changes.
    /// </summary>
    public void LoadLevel13()
    {
        PlayerPrefs.SetInt("up1_currLevel", 13);
        
        SceneManager.LoadScene("13");
        

       
    }
    
   /// <summary>
   /// Stores 14 and then opens the scene named "14".
   /// </summary>
   public void LoadLevel14()
    {
        PlayerPrefs.SetInt("up1_currLevel", 14);
       
        SceneManager.LoadScene("14");
        

       
    }
     
    /// <summary>
    /// Stores 15 and then loads scene "15".
    /// </summary>
    public void LoadLevel15()
    {
        PlayerPrefs.SetInt("up1_currLevel", 15);
        
        SceneManager.LoadScene("15");
   

    }
/// <summary>
/// Stores 16 and then opens the scene named "16".
/// </summary>
public void LoadLevel16()
    {
        PlayerPrefs.SetInt("up1_currLevel", 16);
        
        SceneManager.LoadScene("16");
       

    }

/// <summary>
/// Stores 17 and then loads scene "17".
/// </summary>
public void LoadLevel17()
    {
        PlayerPrefs.SetInt("up1_currLevel", 17);
        
        SceneManager.LoadScene("17");
        

    }
     /// <summary>
     /// Stores 18 and then opens the scene named "18".
     /// </summary>
     public void LoadLevel18()
    {
        PlayerPrefs.SetInt("up1_currLevel", 18);
        
        SceneManager.LoadScene("18");
       

    }
     
    /// <summary>
    /// Stores 19 and then loads scene "19".
    /// </summary>
    public void LoadLevel19()
    {
        PlayerPrefs.SetInt("up1_currLevel", 19);
        
        SceneManager.LoadScene("19");
        

       
    }
    
   /// <summary>
   /// Stores 20 and then opens the scene named "20".
   /// </summary>
   public void LoadLevel20()
    {
        PlayerPrefs.SetInt("up1_currLevel", 20);
       
        SceneManager.LoadScene("20");
        

       
    }
     
    /// <summary>
    /// Stores 21 and then loads scene "21".
    /// </summary>
    public void LoadLevel21()
    {
        PlayerPrefs.SetInt("up1_currLevel", 21);
        
        SceneManager.LoadScene("21");
        

    }
/// <summary>
/// Stores 22 and then opens the scene named "22".
/// </summary>
public void LoadLevel22()
    {
        PlayerPrefs.SetInt("up1_currLevel", 22);
        
        SceneManager.LoadScene("22");
        

    }

/// <summary>
/// Stores 23 and then loads scene "23".
/// </summary>
public void LoadLevel23()
    {
        PlayerPrefs.SetInt("up1_currLevel", 23);
        
        SceneManager.LoadScene("23");
       

    }
     /// <summary>
     /// Stores 24 and then opens the scene named "24".
     /// </summary>
     public void LoadLevel24()
    {
        PlayerPrefs.SetInt("up1_currLevel", 24);
        
        SceneManager.LoadScene("24");
       

    }
     
    /// <summary>
    /// This is the last loader. It stores 25 and opens scene "25". Level 25 has a loader, but no
    /// stored value below 25 leaves its button enabled, and a value of 25 or more matches no branch
    /// in ShowLockedButtons.
    /// </summary>
    public void LoadLevel25()
    {
        PlayerPrefs.SetInt("up1_currLevel", 25);
        
        SceneManager.LoadScene("25");
        

       
    }
    
    

 }
