/*
 * Keeps six on-screen slots in step with adventureMgr.Inventory, a list of item ids whose list
 * position is the slot index, and shows an enlarged preview of one item. Init must run first: it
 * caches the manager, wires the slot and podklad colliders, fills the slots and builds the
 * per-slot preview clips. AddItem, a slot tap or DeleteItem moves the item into the preview object
 * and plays animShowSlotN; animation events on those clips call back through PreviewScript, and
 * PreviewEnd puts the item back into its slot. previewActive, activeSlot and currState are shared
 * with PreviewScript and gate input while a preview or drop runs.
 */
using UnityEngine;

public class Inventory : MonoBehaviour
{
    /// <summary>
    /// Six slot objects and their icons; index n shows the item at adventureMgr.Inventory[n], and
    /// slots past the list end are kept inactive.
    /// </summary>
    public GameObject[] slot;
    public GameObject[] slotIcon;
    /// <summary>
    /// preview is the enlarged copy of one item; podklad is a backdrop collider, tagged podklad,
    /// that closes the preview when tapped.
    /// </summary>
    public GameObject preview;
    public GameObject previewIcon;
    public GameObject podklad;
    public GameObject mapa;
    
    public AdventureUI ui;
    
    public bool previewActive;
    public bool podkladActive;
    /// <summary>
    /// While droping, HandleSlotButtons ignores every tap.
    /// </summary>
    public State currState = State.none;
    public AnimationState currAnim;
    public AnimationState currAnim2;
    public AnimationState currAnim3;
    /// <summary>
    /// Slot currently shown in the preview, or -1 when none; the hide clip is chosen from it.
    /// </summary>
    public int activeSlot;
    
    /// <summary>
    /// koszObj is reparented between a slot and the preview instead of using an icon; the other
    /// three are shown or hidden alongside it from game flags.
    /// </summary>
    public GameObject koszObj;
    public GameObject orzechyObj;
    public GameObject truskawkiObj;
    public GameObject lemoniadaObj;
    
    private AdventureManager adventureMgr = null;
    private AudioClip clip;
    /// <summary>
    /// Item ids compared against Inventory entries. orzechy, truskawki and lemoniada never get a
    /// slot of their own and are handled through koszyk's slot.
    /// </summary>
    private int kamizelka = 49;
    private int wioslo = 41;
    private int helm = 55;
    private int mapaMyszki = 63;
    private int kompas = 62;
    private int koszyk = 42;
    private int lornetka = 50;
    private int splawik = 76;
    private int kreda = 54;
    private int orzechy = 40;
    private int truskawki = 57;
    private int lemoniada = 51;
    
    public enum State
    {
        none,
        droping
    };

    // Use this for initialization
    public void Init()
    {
        // The manager must be cached before ReloadSlotItems, which reads its Inventory.
        adventureMgr = AdventureManager.Instance;
        ConnectSlotButtons();    
        preview.SetActiveRecursively(false);
        podklad.SetActiveRecursively(false);
        
        // Clear bar menu
        for(int s = 0; s < 6; ++s) 
        {
            slot[s].SetActiveRecursively(false);
        }
        
        ReloadSlotItems();
        // Builds the animShowSlotN, animHideSlotN and animDropSlotN clips that every later preview
        // plays.
        CreateAnimations();
        
        previewActive = false;
        podkladActive = false;
        activeSlot = -1;
        currState = State.none;
    }

    public void AddItem(int itemId)
    {
        // A new item goes at the end of the list, e.g. with two items it lands in slot 2; its slot
        // stays hidden while the preview stands in for it.
        if(itemId != orzechy && itemId != truskawki && itemId != lemoniada)
        {
            adventureMgr.Inventory.Add(itemId);
            ReloadSlotItem(adventureMgr.Inventory.Count - 1, itemId);
            
            activeSlot = adventureMgr.Inventory.Count - 1;
            PreparePreview(activeSlot);
            slot[activeSlot].SetActiveRecursively(false);
        }
        else
        {
            // koszyk's slot becomes the active one so closing the preview returns to it, while the
            // preview shows the added item itself.
            activeSlot = adventureMgr.Inventory.IndexOf(koszyk);
            PreparePreview(adventureMgr.FindActor(itemId));
        }
        
        // This path plays previewShow from the local origin instead of a slot-based animShowSlotN
        // clip.
        preview.transform.localPosition = Vector3.zero;
        preview.SetActiveRecursively(true);
        preview.animation.Play("previewShow");
        currAnim = preview.animation["previewShow"];
        AdventureManager.Instance.PlaySfx(new string[]{"4_zoomIn"});
        
        previewActive = true;
        CameraPause();
    }
    
    private void ReloadSlotItems() 
    {
        // Fills only slots 0..Count-1 and never hides the rest, so callers must deactivate
        // trailing slots first.
        for(int i = 0; i < adventureMgr.Inventory.Count; ++i) 
        {
            ReloadSlotItem(i, adventureMgr.Inventory[i]);
        }
    }
    
    public void DeleteItem(int itemId, bool fastDrop) 
    {
        if(adventureMgr.Inventory.Count > 0)
        {
            if(itemId != orzechy && itemId != truskawki && itemId != lemoniada)
            {
                int slot_id = adventureMgr.Inventory.IndexOf(itemId);
                
                if(slot_id > -1) 
                {
                    if(fastDrop)
                    {
                        adventureMgr.Inventory.Remove(itemId);
                        // Instant removal: hides the freed slot and every slot to its right, then
                        // redraws the shorter list, which shifts later items left by one.
                        slot[slot_id].SetActiveRecursively(false);
                        for(int i = slot_id + 1; i < 6; ++i)
                        {
                            slot[i].SetActiveRecursively(false);
                        }
                        
                        ReloadSlotItems();
                    }
                    else
                    {
                        // Animated removal: the preview starts at the slot, animShowSlotN enlarges
                        // it and animDropSlotN fades the icon's alpha out over about three
                        // seconds.
                        PreparePreview(slot_id);

                        preview.transform.position = slot[slot_id].transform.position;
                        preview.SetActiveRecursively(true);
                        slot[slot_id].SetActiveRecursively(false);
                        currState = State.droping;

                        preview.animation.Play("animShowSlot" + slot_id.ToString());
                        currAnim = preview.animation["animShowSlot" + slot_id.ToString()];
                        previewIcon.animation.Play("animDropSlot" + slot_id.ToString());
                        currAnim = preview.animation["animShowSlot" + slot_id.ToString()];
                        currAnim2 = previewIcon.animation["animDropSlot" + slot_id.ToString()];
                        adventureMgr.Inventory.Remove(itemId);
                        
                        // After removal, slot_id equals Count only if the item was last. E.g.
                        // removing B from [A,B,C] leaves Count 2 and slot_id 1, so icon 2 plays
                        // moveLeft and input stays blocked; removing C gives slot_id 2 = Count, so
                        // nothing shifts.
                        if(slot_id == adventureMgr.Inventory.Count)
                        {
                            currState = State.none;
                            // Resets the emptied icon's object name, which the sprite lookup in
                            // ReloadSlotItem reads.
                            slotIcon[slot_id].name = @"itemIcon" + slot_id.ToString();
                        }
                        else
                        {
                            currState = State.droping;
                            for(int i = slot_id + 1; i < adventureMgr.Inventory.Count + 1; ++i) 
                            {
                                slotIcon[i].animation.Play("moveLeft");
                            }
                        }
                    }
                }
                else if(Debugger.DebugLog)
                {
                    Debug.Log("There is no item in inventory");
                }
            }
            else
            {
                if(Debugger.DebugLog)
                {
                    Debug.Log("Dropujemy jedno z cacek");
                }
                
                // One of koszyk's items leaves: the preview rises from koszyk's slot showing that
                // item, and koszyk is redrawn from the current flags.
                int slot_id = adventureMgr.Inventory.IndexOf(koszyk);
                
                PreparePreview(adventureMgr.FindActor(itemId));

                preview.transform.position = slot[slot_id].transform.position;
                preview.SetActiveRecursively(true);
                ReloadSlotItem(slot_id, koszyk);
                currState = State.droping;

                preview.animation.Play("animShowSlot" + slot_id.ToString());
                currAnim = preview.animation["animShowSlot" + slot_id.ToString()];
                previewIcon.animation.Play("animDropSlot" + slot_id.ToString());
                currAnim = preview.animation["animShowSlot" + slot_id.ToString()];
                currAnim2 = previewIcon.animation["animDropSlot" + slot_id.ToString()];
                // State ends as none here, so taps are not blocked during this drop.
                currState = State.none;
            }
        }
        else if(Debugger.DebugLog)
        {
            Debug.Log("There is no items in inventory");
        }
    }

    /// <summary>
    /// Ignores id and unblocks input after a drop.
    /// </summary>
    public void ChangeState(int id) 
    {
        currState = State.none;
    }

    public void ReloadSlotItem(int id, int itemId) 
    {
        Sprite icon = slotIcon[id].GetComponent<Sprite>();
        
        AdventureItem item = adventureMgr.FindActor(itemId);
        if(item != null) 
        {
            if(itemId == koszyk)
            {
                // koszyk is drawn by koszObj itself rather than the slot icon, whose renderer is
                // turned off.
                koszObj.transform.parent = slot[id].transform;
                koszObj.transform.localPosition = Vector3.zero;
                slot[id].SetActiveRecursively(true);
                slotIcon[id].renderer.enabled = false;
                // Each extra object is visible only for the flag values listed; lemoniada depends
                // on ORZECHOWYWYCIAG, the other two on ODBYTE_CACKA.
                if(adventureMgr.GetFlagValue((int)PublicFlags.ORZECHOWYWYCIAG) == (int)Orzechy.NIE_ZROBIONY)
                {
                    lemoniadaObj.renderer.enabled = true;
                }
                else
                {
                    lemoniadaObj.renderer.enabled = false;
                }
                if(adventureMgr.GetFlagValue((int)PublicFlags.ODBYTE_CACKA) == (int)OdbyteCacka.NIE_ODEBRANA_ORZECHY ||
                    adventureMgr.GetFlagValue((int)PublicFlags.ODBYTE_CACKA) == (int)OdbyteCacka.ODEBRANE_WSZYSTKIE_CACKA_OSTATNIA_WYSUWA_DLON)
                {
                    orzechyObj.renderer.enabled = true;
                }
                else
                {
                    orzechyObj.renderer.enabled = false;
                }
                if(adventureMgr.GetFlagValue((int)PublicFlags.ODBYTE_CACKA) == (int)OdbyteCacka.NIE_ODEBRANA_TRUSKAWKI ||
                    adventureMgr.GetFlagValue((int)PublicFlags.ODBYTE_CACKA) == (int)OdbyteCacka.ODEBRANE_WSZYSTKIE_CACKA_OSTATNIA_WYSUWA_DLON)
                {
                    truskawkiObj.renderer.enabled = true;
                }
                else
                {
                    truskawkiObj.renderer.enabled = false;
                }
            }
            else
            {
                // The sprite frame is found by the object's name, so setting the name selects the
                // image.
                slotIcon[id].name = item.symbol + @"_INV";
                slotIcon[id].renderer.enabled = true;
                int idx = icon.spriteAsset.FindSpriteIndexByName(icon.name);
                // If no sprite matches, the slot is not activated and only a warning is logged.
                if(idx >= 0) 
                {
                    slot[id].SetActiveRecursively(true);
                    icon.frameIdx = -1;
                    icon.ChangeFrame(idx, true);
                }
                else if (Debugger.DebugLog)
                {
                    Debug.LogWarning("Nieznana nazwa sprite'a " + icon.name);
                }
            }
        }
        else if(Debugger.DebugLog)
        {
            Debug.LogWarning("Nie znaleziono takiego itemu " + itemId);
        }
    }
    
    private void ConnectSlotButtons()
    {
        for(int i = 0; i < 6; ++i)
        {
            // Every slot and podklad share one handler, which tells them apart by tag.
            slot[i].GetComponent<BrodcastCollider>().Input += HandleSlotButtons;
        }
        
        podklad.GetComponent<BrodcastCollider>().Input += HandleSlotButtons;
    }
    
    private void DisconnectSlotButtons()
    {
        for(int i = 0; i < 6; ++i) 
        {
            slot[i].GetComponent<BrodcastCollider>().Input -= HandleSlotButtons;
        }
        
        podklad.GetComponent<BrodcastCollider>().Input -= HandleSlotButtons;
    }
    
    private void HandleSlotButtons(InputPhase input, BrodcastCollider b)
    {
        if(input == InputPhase.InputBegan && currState == State.none)
        {
            // Closes the preview by playing the hide clip of activeSlot; its end event at 0.5 s
            // calls PreviewEnd.
            if(b.tag == "podklad")
            {
                preview.animation.Play("animHideSlot" + activeSlot.ToString());
                currAnim = preview.animation["animHideSlot" + activeSlot.ToString()];
                AdventureManager.Instance.PlaySfx(new string[]{"4_zoomOut"});
                podkladActive = false;
                podklad.SetActiveRecursively(false);
            }
            else
            {
                // Opening a preview is refused during an important cutscene, while the map is open
                // or while another preview is up.
                if(!CutsceneManager.Instance.IsImportantPlaying() && 
                   !mapa.GetComponent<InventoryMap>().mapaAktywna &&
                   !previewActive)
                {
                    CutsceneManager.Instance.CancelQueueCutscene();
                    // Slot colliders must be tagged with their index as text, e.g. "2" for the
                    // third slot; any other tag throws in int.Parse.
                    int id = int.Parse(b.tag);
                    ClickInventoryItem(id);
                }
            }
        }
    }
    
    private void ClickInventoryItem(int id)
    {
        AdventureItem item = adventureMgr.FindActor(adventureMgr.Inventory[id]);
        // Stops the hero's navigation and runs its arrival handling before the preview opens.
        adventureMgr.Hero.navAgent.Stop();
        adventureMgr.Hero.navAgent.ResetPath();
        adventureMgr.Hero.OnDestinationReached();
        PreviewItem(id);
    }
    
    private void PreparePreview(int id)
    {
        Sprite icon = previewIcon.GetComponent<Sprite>();
        AdventureItem item = adventureMgr.FindActor(adventureMgr.Inventory[id]);
        if(item != null) 
        {
            preview.transform.localScale = Vector3.one;
            if(item.id == koszyk)
            {
                koszObj.transform.parent = preview.transform;
                koszObj.transform.localPosition = Vector3.zero;
                previewIcon.renderer.enabled = false;
            }
            else
            {
                previewIcon.renderer.enabled = true;
                previewIcon.name = item.symbol + @"_INV";
                int idx = icon.spriteAsset.FindSpriteIndexByName(icon.name);
                if(idx >= 0) 
                {
                    icon.frameIdx = -1;
                    icon.ChangeFrame(idx, true);
                }
                else if (Debugger.DebugLog)
                {
                    Debug.LogWarning("Nieznana nazwa sprite'a " + icon.name);
                }
            }
        }
    }
    
    /// <summary>
    /// Overload for items not in the list, such as koszyk's contents; unlike the index version it
    /// does not reset the preview's scale.
    /// </summary>
    private void PreparePreview(AdventureItem item)
    {
        Sprite icon = previewIcon.GetComponent<Sprite>();
        if(item != null) 
        {
            if(item.id == koszyk)
            {
                koszObj.transform.parent = preview.transform;
                koszObj.transform.localPosition = Vector3.zero;
                previewIcon.renderer.enabled = false;
            }
            else
            {
                previewIcon.renderer.enabled = true;
                previewIcon.name = item.symbol + @"_INV";
                int idx = icon.spriteAsset.FindSpriteIndexByName(icon.name);
                if(idx >= 0) 
                {
                    icon.frameIdx = -1;
                    icon.ChangeFrame(idx, true);
                }
                else if (Debugger.DebugLog)
                {
                    Debug.LogWarning("Nieznana nazwa sprite'a " + icon.name);
                }
            }
        }
    }

    private void PreviewItem(int id) 
    {
        PreparePreview(id);

        preview.transform.position = slot[id].transform.position;
        preview.transform.localScale = Vector3.one;
        preview.SetActiveRecursively(true);
        // The slot hides while the preview stands in for it.
        slot[id].SetActiveRecursively(false);
    
        // Some items also start their own cutscene while the preview opens.
        if(adventureMgr.Inventory[id] == kamizelka)
        {
            CutsceneManager.Instance.PlayCutscene(UserCutsceneID.AnimacjaKamizelkaRatunkowa);
        }
        if(adventureMgr.Inventory[id] == wioslo)
        {
            CutsceneManager.Instance.PlayCutscene(UserCutsceneID.AnimacjaWioslo);
        }
        if(adventureMgr.Inventory[id] == helm)
        {
            CutsceneManager.Instance.PlayCutscene(UserCutsceneID.AnimacjaHelm);
        }
        if(adventureMgr.Inventory[id] == mapaMyszki)
        {
            CutsceneManager.Instance.PlayCutscene(UserCutsceneID.AnimacjaMapaAnieznanegoArchipelaguMyszy);
        }
        if(adventureMgr.Inventory[id] == kompas)
        {
            CutsceneManager.Instance.PlayCutscene(UserCutsceneID.AnimacjaKompas);
        }
        if(adventureMgr.Inventory[id] == koszyk)
        {
            CutsceneManager.Instance.PlayCutscene(UserCutsceneID.AnimacjaKoszWOrzechy);
        }
        if(adventureMgr.Inventory[id] == lornetka)
        {
            CutsceneManager.Instance.PlayCutscene(UserCutsceneID.AnimacjaLornetka);
        }
        if(adventureMgr.Inventory[id] == splawik)
        {
            CutsceneManager.Instance.PlayCutscene(UserCutsceneID.AnimacjaSplawik);
        }
        if(adventureMgr.Inventory[id] == kreda)
        {
            CutsceneManager.Instance.PlayCutscene(UserCutsceneID.AnimacjaKreda);
        }
        
        // The show clip's event at 0.5 s turns on podklad through PreviewScript.PreviewShow.
        preview.animation.Play("animShowSlot" + id.ToString());
        currAnim = preview.animation["animShowSlot" + id.ToString()];
        previewActive = true;
        activeSlot = id;
        CameraPause();
        AdventureManager.Instance.PlaySfx(new string[]{"4_zoomIn"});
    }

    private void CreateAnimations() 
    {
        AnimationCurve[] curve = new AnimationCurve[6];
        AnimationClip a, b, f;
        AnimationEvent endEvent = new AnimationEvent();
        AnimationEvent showEvent = new AnimationEvent();
        AnimationEvent fadeEvent = new AnimationEvent();

        endEvent.functionName = @"PreviewEnd";
        endEvent.time = 0.5f;
        showEvent.functionName = @"PreviewShow";
        showEvent.time = 0.5f;
        fadeEvent.functionName = @"FaddingEnd";
        fadeEvent.time = 3;

        for(int i = 0; i < 6; ++i) 
        {
            a = new AnimationClip();
            b = new AnimationClip();
            f = new AnimationClip();

            float x = slot[i].transform.localPosition.x, y = slot[i].transform.localPosition.y;

            // Show clip a moves the preview from the slot's offset to the local origin in 0.5 s;
            // hide clip b reverses it. E.g. root x 1 and slot x 2 give x going 3 → 0.
            curve[i] = AnimationCurve.Linear(0, base.transform.localPosition.x + x, 0.5f, 0);
            a.SetCurve(string.Empty, typeof(Transform), "localPosition.x", curve[i]);
            curve[i] = AnimationCurve.Linear(0, 0, 0.5f, base.transform.localPosition.x + x);
            b.SetCurve(string.Empty, typeof(Transform), "localPosition.x", curve[i]);
            
            // Y starts from ui.shownLocalPosition.y rather than this object's own y.
            curve[i] = AnimationCurve.Linear(0, ui.shownLocalPosition.y + y, 0.5f, 0);
            a.SetCurve(string.Empty, typeof(Transform), "localPosition.y", curve[i]);
            curve[i] = AnimationCurve.Linear(0, 0, 0.5f, ui.shownLocalPosition.y + y);
            b.SetCurve(string.Empty, typeof(Transform), "localPosition.y", curve[i]);
            
            // a grows scale from 1 to 4 between 0.25 and 0.5 s; b shrinks it from 4 to 1 in its
            // first 0.25 s.
            curve[i] = AnimationCurve.EaseInOut(0.25f, 1, 0.5f, 4);
            a.SetCurve(string.Empty, typeof(Transform), "localScale.x", curve[i]);
            a.SetCurve(string.Empty, typeof(Transform), "localScale.y", curve[i]);
            a.SetCurve(string.Empty, typeof(Transform), "localScale.z", curve[i]);
            
            curve[i] = AnimationCurve.EaseInOut(0, 4, 0.25f, 1);
            b.SetCurve(string.Empty, typeof(Transform), "localScale.x", curve[i]);
            b.SetCurve(string.Empty, typeof(Transform), "localScale.y", curve[i]);
            b.SetCurve(string.Empty, typeof(Transform), "localScale.z", curve[i]);
            
            // f fades the material alpha from 1 at 0.4 s to 0 at 3 s, when FaddingEnd fires.
            curve[i] = AnimationCurve.Linear(0.4f, 1f, 3, 0f);
            f.SetCurve(string.Empty, typeof(Material), "_Color.a", curve[i]);

            // The event's intParameter carries the slot index to PreviewEnd; showEvent carries
            // none.
            endEvent.intParameter = i;
            fadeEvent.intParameter = i;

            b.AddEvent(endEvent);
            a.AddEvent(showEvent);
            f.AddEvent(fadeEvent);
            preview.animation.AddClip(a, "animShowSlot" + i.ToString());
            preview.animation.AddClip(b, "animHideSlot" + i.ToString());
            previewIcon.animation.AddClip(f, "animDropSlot" + i.ToString());
        }
    }

    public void PreviewEnd(int id)
    {
        // id is the slot index passed by the hide clip's event; koszObj is returned from the
        // preview into that slot.
        if(adventureMgr.Inventory[id] == koszyk)
        {
            koszObj.transform.parent = slot[id].transform;
            koszObj.transform.localPosition = Vector3.zero;
            ReloadSlotItem(id, koszyk);
            slot[id].SetActiveRecursively(true);
        }
        else
        {
            slot[id].SetActiveRecursively(true);
        }
        
        // Clears the preview state that blocks new slot taps and frees the camera.
        preview.SetActiveRecursively(false);
        previewActive = false;
        activeSlot = -1;
        CameraResume();
    }
    
    /// <summary>
    /// Swaps the camera set TraceCollider uses: the pause set while a preview is up, the in-game
    /// set after.
    /// </summary>
    private void CameraPause()
    {
        TraceCollider.Instance.cameras = ui.adventureScene.pauseCameraData;
    }
    
    private void CameraResume()
    {
        TraceCollider.Instance.cameras = ui.adventureScene.inGameCameraData;
    }
}
