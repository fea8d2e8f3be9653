/*
 * Loads eight tab-separated game tables from folders above Application.dataPath into lists of
 * lines, one line per row. It shows them page by page in fixed UI slots found by hierarchy path,
 * lets the user edit them through panels, and writes the lists back over the files on save. A row
 * is a tab-split string addressed by column number. It is located from a fixed leading-line
 * offset, the page size, the current page and the 1-based selected slot. Click handlers set the
 * selection state (selectIndex, currentStoryRowID, selectDailogueIndex, currentDailogueRowID,
 * menuIndex), and every row edit reads it, first checking that column 0 of the computed row still
 * equals the remembered id. Nothing reaches disk until a save or export method runs, except
 * changeSceneNpcBase and setRoleNameByID, which rewrite their files at once.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using System.IO;
using System.Text;
/// <summary>
/// Must sit on the root of the editor UI. Every lookup uses transform.Find with paths such as
/// Panel/PanelN, Panel_menu/Panel_N and Panel_dialogue/Panel_N. Renaming or moving a child makes
/// Find return null, and the following .gameObject access throws NullReferenceException.
/// </summary>
public class StoryEdit : MonoBehaviour {
	// Use this for initialization
	void Start () {
		closeMenuPanel();

		hideAllStoryBar();
		openCloseSearchPanel(false);
		closeMessagePanel();

		editDialogueByID();
	}
	
	// Update is called once per frame

	private bool isOpenStory = false;
	/// <summary>
	/// Routes the mouse wheel to whichever paged list is under the pointer, using the "Panel"
	/// object's screen y as the dividing line. One wheel notch moves one page in the chosen list.
	/// Each page handler stops at the first or last page on its own.
	/// </summary>
	void Update () {
		if (Input.GetAxis("Mouse ScrollWheel") > 0) // 后滚
        {
			GameObject panel1 = base.gameObject.transform.Find("Panel").gameObject;
			GameObject panel2 = base.gameObject.transform.Find("Panel_menu").gameObject;
			// Above the dividing line, an open menu pages the list of the active sub-panel
			// (menuIndex 2 scenes, 4 camera configs, 6 NPCs, 7 the all-events list only while it
			// is shown), and the other sub-panels ignore the wheel. With the menu closed, the
			// story rows are paged instead.
			if (Input.mousePosition.y > panel1.transform.position.y) {
				if (panel2.active) {
					switch(menuIndex) {
						case 2 :
							preBtnClick_scene();
							break;
						case 4 :
							preBtn_cfg();
							break;
						case 6 :
							preBtnClick_npc();
							break;
						case 7 :
							GameObject panel7 = base.gameObject.transform.Find("Panel_menu/Panel_7/Panel_7_all").gameObject;
							if (panel7.active) {
								preBtn_otherEvent();
							}
							break;
					}
				} else {
					preBtnClick();
				}
			} else {
				// Below the dividing line, the wheel pages dialogue rows, but only while the
				// dialogue panel is shown.
				if (openDailoguePanel) {
					preBtnClick_dailogue();
				}
			}
        }

        // Mirrors the branch above, calling the next-page handlers for the opposite wheel
        // direction.
        if (Input.GetAxis("Mouse ScrollWheel") < 0) // 前滚
        {
			GameObject panel1 = base.gameObject.transform.Find("Panel").gameObject;
			GameObject panel2 = base.gameObject.transform.Find("Panel_menu").gameObject;
			if (Input.mousePosition.y > panel1.transform.position.y) {
				if (panel2.active) {
					switch(menuIndex) {
						case 2 :
							nextBtnClick_scene();
							break;
						case 4 :
							nextBtn_cfg();
							break;
						case 6 :
							nextBtnClick_npc();
							break;
						case 7 :
							GameObject panel7 = base.gameObject.transform.Find("Panel_menu/Panel_7/Panel_7_all").gameObject;
							if (panel7.active) {
								nextBtn_otherEvent();
							}
							break;
					}
				} else {
					nextBtnClick();
				}
			} else {
				if (openDailoguePanel) {
					nextBtnClick_dailogue();
				}
			}

        }
	}
	public void NewStory() {

	}

	private List<string> currentStory_lines = new List<string>();
	/// <summary>
	/// Story table lines in file order, empty lines dropped. Rows are addressed as story_lines[5 +
	/// (slot - 1) + 6 * (page - 1)], so the first five lines never appear on a page. They are still
	/// written back unchanged on save.
	/// </summary>
	private List<string> story_lines = new List<string>();
	/// <summary>
	/// The other tables use the same one-entry-per-non-empty-line layout, each with its own page
	/// offset and size. A list that is still empty counts as not loaded, so its read method runs
	/// again on the next showStoryDataByPage.
	/// </summary>
	private List<string> sceneLines = new List<string>();
	private List<string> soundLines = new List<string>();
	private List<string> sceneNpcLines = new List<string>();
	private List<string> roleBaseLines = new List<string>();
	private List<string> storyEventLines = new List<string>();
	private List<string> storyContentLines = new List<string>();
	private List<string> cameraCfgLines = new List<string>();
	/// <summary>
	/// 1-based page of the story list. Every story-row edit uses it to turn the selected slot back
	/// into a list index, so it must match the page on screen when an edit runs.
	/// </summary>
	private int currentPage = 1;

	public void showStoryBar() {
		showStoryDataByPage(currentPage);
	}

	private string currentStoryName;
	/// <summary>
	/// Column 0 of the selected story row, captured in storyBarClickHandler. Row edits compare it
	/// with the row at the computed index and skip the change when they differ. Edits that rewrite
	/// column 0 update it as well, so the next comparison still matches.
	/// </summary>
	private string currentStoryRowID;
	public void createNewStory() {
	}

	/// <summary>
	/// Loads the tables and draws the current page through showStoryBar, then sets isOpenStory.
	/// temp_saveStory, exportToOriginalTable and description saves (storyBarClickHandler type 3) do
	/// nothing until that flag is set.
	/// </summary>
	public void openStory(string storyName) {
		showStoryBar();
		showMessagePanel("打开story.txt完成！");
		isOpenStory = true;
	}

	/// <summary>
	/// Writes only story_lines back to Story.txt. The other tables are written by
	/// exportToOriginalTable.
	/// </summary>
	public void temp_saveStory() {
		if (!isOpenStory) {
			return;
		}
		currentStoryName = "/../../Public/PublicTables/Story.txt";
		string path = Application.dataPath + currentStoryName;
		// The file is deleted first because FileMode.OpenOrCreate does not truncate an existing
		// file. Without the delete, a shorter list would leave the old file's tail after the new
		// lines.
		File.Delete(path);
		FileStream fs = new FileStream(path, FileMode.OpenOrCreate, FileAccess.Write);
		// Encoding.Default is the platform's default code page, which is also what every read
		// method uses. Changing the encoding on only one side would garble non-ASCII text on the
		// next load.
		StreamWriter sw = new StreamWriter(fs, System.Text.Encoding.Default);
		foreach (string text in story_lines) {
			sw.WriteLine(text); //写入txt
		}
		sw.Flush();
		sw.Close();
		fs.Close();
		showMessagePanel("保存story.txt完成！");
	}

	/// <summary>
	/// Inserts a new story row directly after the selected one. The row starts as a copy of the
	/// selected row with the listed columns reset: the description becomes empty, player position
	/// columns 15 to 17 become "0", and the rest become "-1". Columns not in the list, such as 10,
	/// keep the selected row's values. The new id is "-1" until refreshCurrentRowID renumbers from
	/// the selection.
	/// </summary>
	public void insertOneRowBelow() {
		if (selectIndex == -1) {
			return;
		}
		int totalOffset = 5;
		int pageNum = 6;
		// List index of the selected slot: page 2, slot 3 gives 5 + 2 + 6 = 13. The line must have
		// at least 45 tab fields, or the column writes below throw IndexOutOfRangeException.
		string[] lineArray = story_lines[totalOffset + (selectIndex - 1) + pageNum * (currentPage - 1)].Split('\t');
		int id = 0;
		// id is fixed at 0, so only the column-0 comparison decides. It stops the edit when the
		// row at the computed index no longer carries the remembered id, for example after rows
		// above it were inserted or deleted.
		if (id != -1 && lineArray[id] == currentStoryRowID) {
			lineArray[0] = "-1";
			lineArray[8] = "-1";
			lineArray[9] = "-1";
			lineArray[3] = "-1";
			lineArray[41] = "-1";
			lineArray[1] = string.Empty;
			lineArray[12] = "-1";
			lineArray[13] = "-1";
			lineArray[31] = "-1";
			lineArray[40] = "-1";
			lineArray[32] = "-1";
			lineArray[33] = "-1";
			lineArray[34] = "-1";
			lineArray[35] = "-1";
			lineArray[36] = "-1";
			lineArray[37] = "-1";
			lineArray[38] = "-1";
			lineArray[39] = "-1";
			lineArray[5] = "-1";
			lineArray[6] = "-1";
			lineArray[30] = "-1";
			lineArray[15] = "0";
			lineArray[16] = "0";
			lineArray[17] = "0";
			lineArray[4] = "-1";
			lineArray[2] = "-1";
			lineArray[43] = "-1";
			lineArray[7] = "-1";
			lineArray[11] = "-1";
			lineArray[42] = "-1";
			lineArray[14] = "-1";
			lineArray[19] = "-1";
			lineArray[21] = "-1";
			lineArray[23] = "-1";
			lineArray[25] = "-1";
			lineArray[27] = "-1";
			lineArray[29] = "-1";
			lineArray[18] = "-1";
			lineArray[20] = "-1";
			lineArray[22] = "-1";
			lineArray[24] = "-1";
			lineArray[26] = "-1";
			lineArray[28] = "-1";
			lineArray[44] = "-1";
			// Index + 1 places the copy immediately below. Later rows shift down by one, so this
			// page's last row moves to the next page.
			story_lines.Insert(totalOffset + (selectIndex - 1) + pageNum * (currentPage - 1) + 1,string.Join("\t",lineArray));
		}
		// isCut true keeps selectIndex and the highlight on the original row, so repeated inserts
		// all go directly below it.
		showStoryDataByPage(currentPage,true);
		showMessagePanel("插入新行完成！");
	}

	/// <summary>
	/// Duplicates the selected line unchanged directly below it, including its id. The two rows
	/// share that id until refreshCurrentRowID renumbers them, and edits matched by id (for example
	/// storyEventAdd) change both.
	/// </summary>
	public void extendOneRowBelow() {
		if (selectIndex == -1) {
			return;
		}
		int totalOffset = 5;
		int pageNum = 6;
		string[] lineArray = story_lines[totalOffset + (selectIndex - 1) + pageNum * (currentPage - 1)].Split('\t');
		int id = 0;
		if (id != -1 && lineArray[id] == currentStoryRowID) {
			string temp = story_lines[totalOffset + (selectIndex - 1) + pageNum * (currentPage - 1)];
			story_lines.Insert(totalOffset + (selectIndex - 1) + pageNum * (currentPage - 1) + 1,temp);
		}
		showStoryDataByPage(currentPage,true);
		showMessagePanel("继承完成！");
	}

	public void deleteCurentRow() {
		if (selectIndex == -1) {
			return;
		}
		int totalOffset = 5;
		int pageNum = 6;
		string[] lineArray = story_lines[totalOffset + (selectIndex - 1) + pageNum * (currentPage - 1)].Split('\t');
		int id = 0;
		if (id != -1 && lineArray[id] == currentStoryRowID) {
			// After RemoveAt, every later row moves up one index, so the same slot now shows the
			// row that followed.
			story_lines.RemoveAt(totalOffset + (selectIndex - 1) + pageNum * (currentPage - 1));
		}
		// isCut defaults to false, which clears the selection (selectIndex -1). Another delete
		// needs a fresh click.
		showStoryDataByPage(currentPage);
		showMessagePanel("删除选中行完成！");
	}

	/// <summary>
	/// Toggles a '#' prefix on the selected row's id column: an id with '#' loses it, and one
	/// without gains it, for example 1200 becomes #1200 and back. currentStoryRowID follows the new
	/// id in both branches because later edits match on it.
	/// </summary>
	public void disableOrEnableCurrentRow(bool enable) {
		int totalOffset = 5;
		int pageNum = 6;
		string[] lineArray = story_lines[totalOffset + (selectIndex - 1) + pageNum * (currentPage - 1)].Split('\t');
		int id = 0;
		if (id != -1 && lineArray[id] == currentStoryRowID) {
			if (lineArray[0].IndexOf("#") != -1) { // 已经注释
        		string temp = lineArray[0];
        		lineArray[0] = temp.Replace("#",string.Empty);
        		currentStoryRowID = lineArray[0];
        		story_lines[totalOffset + (selectIndex - 1) + pageNum * (currentPage - 1)] = string.Join("\t",lineArray);
				showStoryDataByPage(currentPage,true);
				showMessagePanel("取消注释完成！");
			} else {
				lineArray[0] = "#" + lineArray[0];
				currentStoryRowID = lineArray[0];
				story_lines[totalOffset + (selectIndex - 1) + pageNum * (currentPage - 1)] = string.Join("\t",lineArray);
				showStoryDataByPage(currentPage,true);
				showMessagePanel("注释完成！");
			}
		}
	}

	/// <summary>
	/// Renumbers every story line after the selected row, down to the end of the table, from the
	/// selected id upward. Lines before the selection are untouched.
	/// </summary>
	public void refreshCurrentRowID() {
		if (selectIndex == -1) {
			return;
		}
		bool isSelectedStory = false;
		int offsetID = 0;
		for (int i = 0; i < story_lines.Count; i++) {
			string[] lineArray = story_lines[i].Split('\t');
			int id = 0; // story id
			if (id != -1) {
				if (isSelectedStory) {
					offsetID++;
					if (lineArray[id].IndexOf("#") != -1) {
        				// With a selected id of 200, the next line becomes 201 (or #201 if it was
        				// commented) and its columns 8, 9 and 10 become 202. The following line
        				// becomes 202 with 203, and so on.
        				lineArray[id] = "#" + (int.Parse(currentStoryRowID) + offsetID).ToString();
					} else {
						lineArray[id] = (int.Parse(currentStoryRowID) + offsetID).ToString();
					}
					lineArray[8] = (int.Parse(currentStoryRowID) + offsetID + 1).ToString();
					lineArray[9] = (int.Parse(currentStoryRowID) + offsetID + 1).ToString();
					lineArray[10] = (int.Parse(currentStoryRowID) + offsetID + 1).ToString();
					story_lines[i] = string.Join("\t",lineArray);
				}
				// Checked after the rewrite, so renumbering starts on the line after the first
				// line whose id equals currentStoryRowID. int.Parse needs that id to be plain
				// digits, so a selected row with a '#' prefix throws FormatException.
				if (lineArray[id] == currentStoryRowID) {
					isSelectedStory = true;
				}
			}
		}
		showStoryDataByPage(currentPage,true);
		showMessagePanel("从选中当前行刷id完成！");
	}

	public void checkStoryID() {
		if (selectIndex == -1) {
			return;
		}
		showMessagePanel("检查指向完成！");
	}

	public void playStoryFromCurrent() {
		showMessagePanel("暂未开通的功能！");
	}

	public void playStoryFromStart() {
		showMessagePanel("暂未开通的功能！");
	}

	private bool isOpen = false;
	/// <summary>
	/// Toggles the search panel using the stored isOpen state. searchDes performs the search
	/// itself.
	/// </summary>
	public void searchStoryRowByDesc(string desc) {
		openCloseSearchPanel(!isOpen);
	}

	public void importDialogueByID() {
		showMessagePanel("暂未开通的功能！");
	}
	/// <summary>
	/// Whether the all-events list (Panel_7_all) is shown. useOtherEventClick flips it, so code
	/// that wants the list closed sets it to true first and then calls useOtherEventClick.
	/// </summary>
	public bool isOpenAllPanel = false;
	/// <summary>
	/// Column 0 of the selected dialogue row, set in desClickHandler type 1. Dialogue edits compare
	/// it with the line at the computed index, just as story edits use currentStoryRowID.
	/// </summary>
	public string currentDailogueRowID;
	/// <summary>
	/// Shown state of the dialogue panel. Update also reads it to decide whether the wheel pages
	/// dialogue rows.
	/// </summary>
	bool openDailoguePanel = true;
	/// <summary>
	/// Toggles the dialogue panel. When showing it, loads StoryContent and RoleBaseAttr if still
	/// empty, because each bar looks up speaker names. It then redraws the current dialogue page
	/// and re-applies the remembered dialogue selection.
	/// </summary>
	public void editDialogueByID() {
		openDailoguePanel = !openDailoguePanel;
		GameObject dialoguePanel = base.gameObject.transform.Find("Panel_dialogue").gameObject;
		dialoguePanel.SetActive(openDailoguePanel);
		if (openDailoguePanel) {
			if (storyContentLines.Count == 0) {
				readStoryContentTxt();
			}
			if (roleBaseLines.Count == 0) {
				readRoleBaseTxt();
			}
			showDailogueDataByPage(currentDailoguePage);
			cutDailogueBar(selectDailogueIndex);
		}
	}

	/// <summary>
	/// Writes seven in-memory tables back over their original files; isNew false means no _new
	/// suffix. Sounds is only ever read. Each write is separate, so an exception part way through
	/// leaves the earlier files already replaced.
	/// </summary>
	public void exportToOriginalTable() {
		if (!isOpenStory) {
			return;
		}
		currentStoryName = "/../../Public/PublicTables/Story.txt";
		saveStoryTxt(false);
		saveStoryEventTxt(false);
		saveStoryContentTxt(false);
		saveSceneNpcTxt(false);
		saveRoleBaseAttrTxt(false);
		saveSceneClassTxt(false);
		saveCameraCfgTxt(false);
		showMessagePanel("导出至原表成功！");
	}

	public void exportToNewTable() {
		showMessagePanel("暂未开通的功能！");
	}

	/// <summary>
	/// isNew selects Story_new.txt instead of Story.txt in the same folder. The write is the same
	/// delete, recreate and one-line-per-entry sequence as temp_saveStory.
	/// </summary>
	public void saveStoryTxt(bool isNew) {
		string newDes = string.Empty;
		if (isNew) {
			newDes = "_new";
		}
		string path = Application.dataPath + "/../../Public/PublicTables/Story" + newDes + ".txt";
		File.Delete(path);
		FileStream fs = new FileStream(path, FileMode.OpenOrCreate, FileAccess.Write);
		StreamWriter sw = new StreamWriter(fs, System.Text.Encoding.Default);
		foreach (string text in story_lines) {
			sw.WriteLine(text); //写入txt
		}
		sw.Flush();
		sw.Close();
		fs.Close();
	}

	/// <summary>
	/// Same write sequence for SceneClass, from sceneLines, with the same _new option.
	/// </summary>
	public void saveSceneClassTxt(bool isNew) {
		string newDes = string.Empty;
		if (isNew) {
			newDes = "_new";
		}
		string path = Application.dataPath + "/../../Public/PublicTables/SceneClass"  + newDes + ".txt";
		File.Delete(path);
		FileStream fs = new FileStream(path, FileMode.OpenOrCreate, FileAccess.Write);
		StreamWriter sw = new StreamWriter(fs, System.Text.Encoding.Default);
		foreach (string text in sceneLines) {
			sw.WriteLine(text); //写入txt
		}
		sw.Flush();
		sw.Close();
		fs.Close();
	}

	public void saveCameraCfgTxt(bool isNew) {
		string newDes = string.Empty;
		if (isNew) {
			newDes = "_new";
		}
		// CameraCfg and StoryContent live under ClientTables; the other tables live under
		// PublicTables.
		string path = Application.dataPath + "/../../Public/ClientTables/CameraCfg" + newDes + ".txt";
		File.Delete(path);
		FileStream fs = new FileStream(path, FileMode.OpenOrCreate, FileAccess.Write);
		StreamWriter sw = new StreamWriter(fs, System.Text.Encoding.Default);
		foreach (string text in cameraCfgLines) {
			sw.WriteLine(text); //写入txt
		}
		sw.Flush();
		sw.Close();
		fs.Close();
	}

	/// <summary>
	/// Same write sequence for StoryEvent, from storyEventLines.
	/// </summary>
	public void saveStoryEventTxt(bool isNew) {
		string newDes = string.Empty;
		if (isNew) {
			newDes = "_new";
		}
		string path = Application.dataPath + "/../../Public/PublicTables/StoryEvent"  + newDes + ".txt";
		File.Delete(path);
		FileStream fs = new FileStream(path, FileMode.OpenOrCreate, FileAccess.Write);
		StreamWriter sw = new StreamWriter(fs, System.Text.Encoding.Default);
		foreach (string text in storyEventLines) {
			sw.WriteLine(text); //写入txt
		}
		sw.Flush();
		sw.Close();
		fs.Close();
	}

	/// <summary>
	/// Same write sequence for SceneNpc, from sceneNpcLines.
	/// </summary>
	void saveSceneNpcTxt(bool isNew) {
		string newDes = string.Empty;
		if (isNew) {
			newDes = "_new";
		}
		string path = Application.dataPath + "/../../Public/PublicTables/SceneNpc" + newDes + ".txt";
		File.Delete(path);
		FileStream fs = new FileStream(path, FileMode.OpenOrCreate, FileAccess.Write);
		StreamWriter sw = new StreamWriter(fs, System.Text.Encoding.Default);
		foreach (string text in sceneNpcLines) {
			sw.WriteLine(text); //写入txt
		}
		sw.Flush();
		sw.Close();
		fs.Close();
	}

	/// <summary>
	/// Same write sequence for RoleBaseAttr, from roleBaseLines.
	/// </summary>
	void saveRoleBaseAttrTxt(bool isNew) {
		string newDes = string.Empty;
		if (isNew) {
			newDes = "_new";
		}
		string path = Application.dataPath + "/../../Public/PublicTables/RoleBaseAttr" + newDes + ".txt";
		File.Delete(path);
		FileStream fs = new FileStream(path, FileMode.OpenOrCreate, FileAccess.Write);
		StreamWriter sw = new StreamWriter(fs, System.Text.Encoding.Default);
		foreach (string text in roleBaseLines) {
			sw.WriteLine(text); //写入txt
		}
		sw.Flush();
		sw.Close();
		fs.Close();
	}

	/// <summary>
	/// Same write sequence for StoryContent, from storyContentLines.
	/// </summary>
	void saveStoryContentTxt(bool isNew) {
		string newDes = string.Empty;
		if (isNew) {
			newDes = "_new";
		}
		string path = Application.dataPath + "/../../Public/ClientTables/StoryContent" + newDes + ".txt";
		File.Delete(path);
		FileStream fs = new FileStream(path, FileMode.OpenOrCreate, FileAccess.Write);
		StreamWriter sw = new StreamWriter(fs, System.Text.Encoding.Default);
		foreach (string text in storyContentLines) {
			sw.WriteLine(text); //写入txt
		}
		sw.Flush();
		sw.Close();
		fs.Close();
	}

	/// <summary>
	/// Appends each non-empty line of Story.txt. Because blank lines are dropped, list indexes and
	/// page offsets count non-empty lines only. FileMode.Open throws FileNotFoundException if the
	/// file is absent. It is called only while story_lines is empty; calling it with data already
	/// present would append a second copy.
	/// </summary>
	void readStoryTxt() {
		string path = Application.dataPath + "/../../Public/PublicTables/Story.txt";
		FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read);
		StreamReader sr = new StreamReader(fs, System.Text.Encoding.Default);
		while(sr.EndOfStream == false) {
			string text = sr.ReadLine();
			if (string.IsNullOrEmpty(text)) {
				continue;
    		}
    		story_lines.Add(text);
		}
		sr.Close();
		fs.Close();

	}

	/// <summary>
	/// Same read pattern for SceneClass.txt into sceneLines.
	/// </summary>
	void readSceneTxt() {
		string path = Application.dataPath + "/../../Public/PublicTables/SceneClass.txt";
		FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read);
		StreamReader sr = new StreamReader(fs, System.Text.Encoding.Default);
		while(sr.EndOfStream == false) {
			string text = sr.ReadLine();
			if (string.IsNullOrEmpty(text)) {
				continue;
    		}
    		sceneLines.Add(text);
		}
		sr.Close();
		fs.Close();
	}

	/// <summary>
	/// Returns column 2 of the first SceneClass line whose column 0 equals id. An unmatched id,
	/// including "-1", returns empty, so the story bar shows just the number.
	/// </summary>
	string getSceneNameByID(string id) {
		string name = string.Empty;
		for (int i = 0; i < sceneLines.Count; i++) {
			string[] lineArray = sceneLines[i].Split('\t');
			int idIndex = 0;
			if (idIndex != -1 && lineArray[idIndex] == id) {
				name = lineArray[2];
				break;
			}
		}
		return name;
	}

	/// <summary>
	/// Same read pattern for Sounds.txt into soundLines.
	/// </summary>
	void readSoundsTxt() {
		string path = Application.dataPath + "/../../Public/ClientTables/Sounds.txt";
		FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read);
		StreamReader sr = new StreamReader(fs, System.Text.Encoding.Default);
		while(sr.EndOfStream == false) {
			string text = sr.ReadLine();
			if (string.IsNullOrEmpty(text)) {
				continue;
    		}
    		soundLines.Add(text);
		}
		sr.Close();
		fs.Close();
	}

	/// <summary>
	/// Forwards the numeric id to GameManager.SoundManager.PlayRealSound and logs it through
	/// LogModule.
	/// </summary>
	void playSoundHandler(int soundID) {
		GameManager.SoundManager.PlayRealSound(soundID);
		LogModule.DebugLog("播放指定音乐：：：：：：" + soundID);
	}

	/// <summary>
	/// Same read pattern for SceneNpc.txt into sceneNpcLines.
	/// </summary>
	void readSceneNpcTxt() {
		string path = Application.dataPath + "/../../Public/PublicTables/SceneNpc.txt";
		FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read);
		StreamReader sr = new StreamReader(fs, System.Text.Encoding.Default);
		while(sr.EndOfStream == false) {
			string text = sr.ReadLine();
			if (string.IsNullOrEmpty(text)) {
				continue;
    		}
    		sceneNpcLines.Add(text);
		}
		sr.Close();
		fs.Close();
	}

	/// <summary>
	/// Same read pattern for RoleBaseAttr.txt into roleBaseLines.
	/// </summary>
	void readRoleBaseTxt() {
		string path = Application.dataPath + "/../../Public/PublicTables/RoleBaseAttr.txt";
		FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read);
		StreamReader sr = new StreamReader(fs, System.Text.Encoding.Default);
		while(sr.EndOfStream == false) {
			string text = sr.ReadLine();
			if (string.IsNullOrEmpty(text)) {
				continue;
    		}
    		roleBaseLines.Add(text);
		}
		sr.Close();
		fs.Close();
	}

	/// <summary>
	/// Same read pattern for StoryEvent.txt into storyEventLines.
	/// </summary>
	void readStoryEventTxt() {
		string path = Application.dataPath + "/../../Public/PublicTables/StoryEvent.txt";
		FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read);
		StreamReader sr = new StreamReader(fs, System.Text.Encoding.Default);
		while(sr.EndOfStream == false) {
			string text = sr.ReadLine();
			if (string.IsNullOrEmpty(text)) {
				continue;
    		}
    		storyEventLines.Add(text);
		}
		sr.Close();
		fs.Close();
	}

	/// <summary>
	/// Same read pattern for StoryContent.txt into storyContentLines.
	/// </summary>
	void readStoryContentTxt() {
		string path = Application.dataPath + "/../../Public/ClientTables/StoryContent.txt";
		FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read);
		StreamReader sr = new StreamReader(fs, System.Text.Encoding.Default);
		while(sr.EndOfStream == false) {
			string text = sr.ReadLine();
			if (string.IsNullOrEmpty(text)) {
				continue;
    		}
    		storyContentLines.Add(text);
		}
		sr.Close();
		fs.Close();
	}

	/// <summary>
	/// Same read pattern for CameraCfg.txt into cameraCfgLines.
	/// </summary>
	void readCameraCfgTxt() {
		string path = Application.dataPath + "/../../Public/ClientTables/CameraCfg.txt";
		FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read);
		StreamReader sr = new StreamReader(fs, System.Text.Encoding.Default);
		while(sr.EndOfStream == false) {
			string text = sr.ReadLine();
			if (string.IsNullOrEmpty(text)) {
				continue;
    		}
    		cameraCfgLines.Add(text);
		}
		sr.Close();
		fs.Close();
	}

	void showStoryContent() {
		for (int i = 0; i < storyContentLines.Count; i++) {
			string[] lineArray = story_lines[i].Split('\t');
			int id = 0;
			if (id != -1) {
				string uniqueID = lineArray[0];
				string lSpeakerID = lineArray[2];
				string lSpeakerCustomFace = lineArray[3];
				string lSpeakerHead = lineArray[4];
				string lSpeakerAni = lineArray[5];
				string lSpeakerHeadAni = lineArray[6];
				string rSpeakerID = lineArray[7];
				string rSpeakerCustomFace = lineArray[8];
				string rSpeakerHead = lineArray[9];
				string rSpeakerAni = lineArray[10];
				string rSpeakerHeadAni = lineArray[11];
				string lSpeakerName = lineArray[12];
				string rSpeakerName = lineArray[13];
				string dialogueContent = lineArray[14];
				string lifeTime = lineArray[15];
				string isCanSkip = lineArray[16];
				string soundID = lineArray[17];
				string exInfo = lineArray[18];
			}
		}
	}

	void changeStoryContentByID(string id, string LeftSpeakerID, string LeftCustomFake, string LeftHead, string LeftAnim, string LeftHeadAnim, string RightSpeakerID, string RightCustomFake, string RightHead, string RightAnim, string RightHeadAnim, string SpeakerNameL, string SpeakerNameR, string Content, string LifeTime, string IsCanSkip, string SoundID, string ExInfoID) {
		for (int i = 0; i < storyContentLines.Count; i++) {
			string[] lineArray = story_lines[i].Split('\t');
			int idIndex = 0;
			if (idIndex != -1) {
				lineArray[0] = id;
				lineArray[2] = LeftSpeakerID;
				lineArray[3] = LeftCustomFake;
				lineArray[4] = LeftHead;
				lineArray[5] = LeftAnim;
				lineArray[6] = LeftHeadAnim;
				lineArray[7] = RightSpeakerID;
				lineArray[8] = RightCustomFake;
				lineArray[9] = RightHead;
				lineArray[10] = RightAnim;
				lineArray[11] = RightHeadAnim;
				lineArray[12] = SpeakerNameL;
				lineArray[13] = SpeakerNameR;
				lineArray[14] = Content;
				lineArray[15] = LifeTime;
				lineArray[16] = IsCanSkip;
				lineArray[17] = SoundID;
				lineArray[18] = ExInfoID;
			}
		}
	}

	void getSceneNpcByID(int npcID) {
		for (int i = 0; i < sceneNpcLines.Count; i++) {
			string[] lineArray = sceneNpcLines[i].Split('\t');
			int idIndex = 0;
			if (idIndex != -1 && lineArray[idIndex] == npcID.ToString()) {
				int baseIDIndex = 6;
				int idvalue = int.Parse(lineArray[baseIDIndex]);
				string npcName = getRoleNameByID(idvalue.ToString());
			}
		}
	}

	/// <summary>
	/// Scans every RoleBaseAttr line without stopping, so if several lines share the id, the last
	/// line's column 2 wins. No match returns empty. NPC lists and dialogue bars use it to show
	/// names for role ids.
	/// </summary>
	string getRoleNameByID(string roleID) {
		string nameValue = string.Empty;
		for (int i = 0; i < roleBaseLines.Count; i++) {
			string[] lineArray = roleBaseLines[i].Split('\t');
			int idIndex = 0;
			if (idIndex != -1 && lineArray[idIndex] == roleID) {
				int nameIndex = 2;
				nameValue = lineArray[nameIndex];
			}
		}
		return nameValue;
	}

	/// <summary>
	/// Updates every SceneNpc line whose column 0 equals npcID. First it gives the role named by
	/// column 6 the new name through setRoleNameByID, which rewrites RoleBaseAttr.txt immediately.
	/// Then it replaces columns 0 and 6 to 13 and rewrites SceneNpc.txt before returning.
	/// </summary>
	void changeSceneNpcBase(int npcID, string npcName, int DataID1, int DataID2, int EffectID, int DyeColorID, int PosX, int PosY, int PosZ, int FaceDirection) {
		for (int i = 0; i < sceneNpcLines.Count; i++) {
			string[] lineArray = sceneNpcLines[i].Split('\t');
			int idIndex = 0;
			if (idIndex != -1 && lineArray[idIndex] == npcID.ToString()) {
				int baseIDIndex = 6;
				// Column 6 is read before it is overwritten below, so the name lands on the role
				// the NPC pointed to before this edit, not on DataID1. int.Parse throws if that
				// column is not numeric.
				int idvalue = int.Parse(lineArray[baseIDIndex]);
				setRoleNameByID(idvalue,npcName);

				lineArray[0] = npcID.ToString();
				lineArray[6] = DataID1.ToString();
				lineArray[7] = DataID2.ToString();
				lineArray[8] = EffectID.ToString();
				lineArray[9] = DyeColorID.ToString();
				lineArray[10] = PosX.ToString();
				lineArray[11] = PosY.ToString();
				lineArray[12] = PosZ.ToString();
				lineArray[13] = FaceDirection.ToString();
				sceneNpcLines[i] = string.Join("\t",lineArray);
			}
		}
		string path = Application.dataPath + "/../../Public/PublicTables/SceneNpc.txt";
		File.Delete(path);
		FileStream fs = new FileStream(path, FileMode.OpenOrCreate, FileAccess.Write);
		StreamWriter sw = new StreamWriter(fs, System.Text.Encoding.Default);
		foreach (string text in sceneNpcLines) {
			sw.WriteLine(text); //写入txt
		}
		sw.Flush();
		sw.Close();
		fs.Close();
	}

	/// <summary>
	/// Sets column 2 on every RoleBaseAttr line whose id matches, then rewrites RoleBaseAttr.txt
	/// immediately, even when nothing matched.
	/// </summary>
	void setRoleNameByID(int roleID, string roleName) {
		for (int i = 0; i < roleBaseLines.Count; i++) {
			string[] lineArray = roleBaseLines[i].Split('\t');
			int idIndex = 0;
			if (idIndex != -1 && lineArray[idIndex] == roleID.ToString()) {
				int nameIndex = 2;
				lineArray[nameIndex] = roleName;
				roleBaseLines[i] = string.Join("\t",lineArray);
			}
		}
		string path = Application.dataPath + "/../../Public/PublicTables/RoleBaseAttr.txt";
		File.Delete(path);
		FileStream fs = new FileStream(path, FileMode.OpenOrCreate, FileAccess.Write);
		StreamWriter sw = new StreamWriter(fs, System.Text.Encoding.Default);
		foreach (string text in roleBaseLines) {
			sw.WriteLine(text); //写入txt
		}
		sw.Flush();
		sw.Close();
		fs.Close();
	}
	/// <summary>
	/// Hides story bars Panel1 to Panel6 so no stale rows show before a story is opened.
	/// </summary>
	void hideAllStoryBar() {
		int pageNum = 6;
		for (int i = 1; i <= pageNum; i++) {
			GameObject storyBar = base.gameObject.transform.Find("Panel/Panel" + i).gameObject;
			storyBar.SetActive(false);
		}
	}

	/// <summary>
	/// Redraws the six story bars for page. Any table that is still empty is loaded first, because
	/// bar text needs scene names and the menu panels read the other tables. With isCut false, the
	/// selection is cleared before drawing; edits pass true to keep it. currentPageData is rebuilt
	/// in slot order so a clicked slot maps back to its line.
	/// </summary>
	void showStoryDataByPage(int page, bool isCut = false) {
		if (!isCut) {
			cutStoryBar(-1);
		}
		if (story_lines.Count == 0) {
			readStoryTxt();
		}
		if (sceneLines.Count == 0) {
			readSceneTxt();
		}
		if (soundLines.Count == 0) {
			readSoundsTxt();
		}
		if (sceneNpcLines.Count == 0) {
			readSceneNpcTxt();
		}
		if (roleBaseLines.Count == 0) {
			readRoleBaseTxt();
		}
		if (storyEventLines.Count == 0) {
			readStoryEventTxt();
		}
		if (cameraCfgLines.Count == 0) {
			readCameraCfgTxt();
		}
		if (storyContentLines.Count == 0) {
			readStoryContentTxt();
		}
		
		int totalOffset = 5;
		int pageNum = 6;
		currentPageData.Clear();
		for (int i = 0; i < pageNum; i++) {
			// btn
			GameObject menu1 = base.gameObject.transform.Find("Panel/Panel" + (i+1) +"/menu_1").gameObject;
			GameObject text1 = menu1.transform.Find("Text").gameObject;
			Text uiText1 = text1.GetComponent<Text>();
			Button btn1 = menu1.GetComponent<Button>();

			GameObject menu2 = base.gameObject.transform.Find("Panel/Panel" + (i+1) +"/menu_2").gameObject;
			GameObject text2 = menu2.transform.Find("Text").gameObject;
			Text uiText2 = text2.GetComponent<Text>();
			Button btn2 = menu2.GetComponent<Button>();

			GameObject menu3 = base.gameObject.transform.Find("Panel/Panel" + (i+1) +"/menu_3").gameObject;
			GameObject text3 = menu3.transform.Find("Text").gameObject;
			Text uiText3 = text3.GetComponent<Text>();
			Button btn3 = menu3.GetComponent<Button>();

			GameObject menu4 = base.gameObject.transform.Find("Panel/Panel" + (i+1) +"/menu_4").gameObject;
			GameObject text4 = menu4.transform.Find("Text").gameObject;
			Text uiText4 = text4.GetComponent<Text>();
			Button btn4 = menu4.GetComponent<Button>();

			GameObject menu5 = base.gameObject.transform.Find("Panel/Panel" + (i+1) +"/menu_5").gameObject;
			GameObject text5 = menu5.transform.Find("Text").gameObject;
			Text uiText5 = text5.GetComponent<Text>();
			Button btn5 = menu5.GetComponent<Button>();

			GameObject menu6 = base.gameObject.transform.Find("Panel/Panel" + (i+1) +"/menu_6").gameObject;
			GameObject text6 = menu6.transform.Find("Text").gameObject;
			Text uiText6 = text6.GetComponent<Text>();
			Button btn6 = menu6.GetComponent<Button>();

			GameObject menu7 = base.gameObject.transform.Find("Panel/Panel" + (i+1) +"/menu_7").gameObject;
			GameObject text7 = menu7.transform.Find("Text").gameObject;
			Text uiText7 = text7.GetComponent<Text>();
			Button btn7 = menu7.GetComponent<Button>();

			GameObject menu8 = base.gameObject.transform.Find("Panel/Panel" + (i+1) +"/menu_8").gameObject;
			GameObject text8 = menu8.transform.Find("Text").gameObject;
			Text uiText8 = text8.GetComponent<Text>();
			Button btn8 = menu8.GetComponent<Button>();

			GameObject inputText = base.gameObject.transform.Find("Panel/Panel" + (i+1) +"/inputTxt").gameObject;
			InputField uiInputText = inputText.GetComponent<InputField>();

			// Slot i+1 is hidden when its row would lie past the end. With 12 lines, page 2 shows
			// slot 1 (index 5 + 0 + 6 = 11), and slot 2 is hidden because it would need index 12.
			if (totalOffset + (i+1) + pageNum * (page - 1) > story_lines.Count) { // hide
				GameObject storyBar = base.gameObject.transform.Find("Panel/Panel" + (i+1)).gameObject;
				storyBar.SetActive(false);
			} else {
				GameObject storyBar = base.gameObject.transform.Find("Panel/Panel" + (i+1)).gameObject;
				storyBar.SetActive(true);
				string[] lineArray = story_lines[totalOffset + i + pageNum * (page - 1)].Split('\t');
				int id = 0; // story id
				int desc = 1; // story des
				int sceneID = 2; // 场景 id
				int cfg = 3; // cfg id
				int music = 7; // 背景音乐id
				int ppX = 15; // playerPosX
				int ppY = 16; // playerPosY
				int pr = 17; // playerRot
				uiInputText.text = lineArray[desc];
				uiText1.text = lineArray[id]; // story id
				uiText2.text = lineArray[sceneID] + getSceneNameByID(lineArray[sceneID]); // scene id
				uiText3.text = lineArray[ppX] + "," + lineArray[ppY] + "," + lineArray[pr]; // player pos
				uiText4.text = "cfg" + lineArray[cfg]; // cfgid
				uiText5.text = "音乐" + lineArray[music]; // music id
				// NPCs and events are shown as counts of filled columns, not as ids; see
				// getStoryBarNpcNum and getStoryBarEventNum.
				uiText6.text = "NPC*" + getStoryBarNpcNum(lineArray); // npc info
				uiText7.text = "事件*" + getStoryBarEventNum(lineArray);

				uiText8.text = "设置";

				currentPageData.Add(story_lines[totalOffset + i + pageNum * (page - 1)]);
			}
		}

		GameObject pageInput = base.gameObject.transform.Find("Panel/pageInput").gameObject;
		InputField uiInputText2 = pageInput.GetComponent<InputField>();
		// Displays currentPage rather than the page argument. Every caller passes currentPage, and
		// searchDes assigns it before calling, so the two agree.
		uiInputText2.text = currentPage.ToString();

		GameObject pageTxt = base.gameObject.transform.Find("Panel/totalPageTxt").gameObject;
		Text uiTextPage = pageTxt.GetComponent<Text>();
		// Page count with integer division, (Count - 5) / 6 + 1: for example, 16 lines give 11 / 6
		// + 1 = 2.
		uiTextPage.text = ((story_lines.Count - totalOffset)/pageNum + 1).ToString();
	}

	/// <summary>
	/// Counts filled NPC slots in the even columns 18 to 28. A column counts unless it is "-1" or
	/// empty. For example, 18 = "3001", 20 = "-1" and the rest empty gives 1.
	/// </summary>
	int getStoryBarNpcNum(string[] colums) {
		int num = 0;
		if (colums[18] != "-1" && colums[18] != string.Empty) {
			num ++;
		}
		if (colums[20] != "-1" && colums[20] != string.Empty) {
			num ++;
		}
		if (colums[22] != "-1" && colums[22] != string.Empty) {
			num ++;
		}
		if (colums[24] != "-1" && colums[24] != string.Empty) {
			num ++;
		}
		if (colums[26] != "-1" && colums[26] != string.Empty) {
			num ++;
		}
		if (colums[28] != "-1" && colums[28] != string.Empty) {
			num ++;
		}
		return num;
	}

	/// <summary>
	/// Counts filled event slots in columns 31 to 40 by the same rule. These are the ten columns
	/// that currentStoryEventData mirrors.
	/// </summary>
	int getStoryBarEventNum(string[] colums) {
		int num = 0;
		if (colums[31] != "-1" && colums[31] != string.Empty) {
			num ++;
		}
		if (colums[32] != "-1" && colums[32] != string.Empty) {
			num ++;
		}
		if (colums[33] != "-1" && colums[33] != string.Empty) {
			num ++;
		}
		if (colums[34] != "-1" && colums[34] != string.Empty) {
			num ++;
		}
		if (colums[35] != "-1" && colums[35] != string.Empty) {
			num ++;
		}
		if (colums[36] != "-1" && colums[36] != string.Empty) {
			num ++;
		}
		if (colums[37] != "-1" && colums[37] != string.Empty) {
			num ++;
		}
		if (colums[38] != "-1" && colums[38] != string.Empty) {
			num ++;
		}
		if (colums[39] != "-1" && colums[39] != string.Empty) {
			num ++;
		}
		if (colums[40] != "-1" && colums[40] != string.Empty) {
			num ++;
		}
		return num;
	}

	/// <summary>
	/// 1-based slot of the selected story bar on the current page, or -1 for none. Only cutStoryBar
	/// sets it. Row edits combine it with currentPage and the offset 5 to find the list index.
	/// </summary>
	public int selectIndex = -1;
	/// <summary>
	/// The lines shown on the current story page, in slot order. showMenuSubPanelData reads the
	/// selected row from here rather than from story_lines, so it reflects the last redraw.
	/// </summary>
	public List<string> currentPageData = new List<string>();
	/// <summary>
	/// type 0 selects a story bar. type 1 selects a dialogue bar and records its id from
	/// currentDailoguePageData. An index past the filled slots still moves the highlight but leaves
	/// the remembered id as it was.
	/// </summary>
	public void desClickHandler(int type, int index) {
		if (type == 0) {
			cutStoryBar(index);
		}
		if (type == 1) {
			if (index <= currentDailoguePageData.Count) {
				string[] lineArray = currentDailoguePageData[index - 1].Split('\t');
				currentDailogueRowID = lineArray[0];
			}
			cutDailogueBar(index);
		}
	}

	/// <summary>
	/// param is "type,menu,slot"; for example, "2,7,3" selects slot 3 and opens sub-panel 7. The
	/// slot's id is captured into currentStoryRowID before acting. int.Parse throws FormatException
	/// if any part is not a number. The local menuIndex hides the field of the same name, which
	/// changes only through openMenuPanel.
	/// </summary>
	public void storyBarClickHandler(string param) {
		int type = int.Parse(param.Split(',')[0]);
		int menuIndex = int.Parse(param.Split(',')[1]);
		int btnIndex = int.Parse(param.Split(',')[2]); // 模块序列，固定为数据行对应的id
		if (btnIndex <= currentPageData.Count) {
			string[] lineArray = currentPageData[btnIndex - 1].Split('\t');
			currentStoryRowID = lineArray[0];
		}
		if (type == 1) { // 选择
			cutStoryBar(btnIndex);
		}
		if (type == 2) { // 打开菜单
			cutStoryBar(btnIndex);
			openMenuPanel(menuIndex);
		}
		if (type == 3 && isOpenStory) { // 保存描述
			changeStoryBarDes(btnIndex);
		}

	}

	/// <summary>
	/// The description comes from the clicked bar's input. writeStoryByID, however, locates the row
	/// through selectIndex, so the write happens only when that row's id equals currentStoryRowID,
	/// which the caller has just taken from the clicked slot.
	/// </summary>
	void changeStoryBarDes(int index) {
		GameObject inputText = base.gameObject.transform.Find("Panel/Panel" + index + "/inputTxt").gameObject;
		InputField uiInputText = inputText.GetComponent<InputField>();
		storyBarData temp = new storyBarData();
		temp.Desc = uiInputText.text;
		writeStoryByID("描述",currentStoryRowID,temp);
	}

	/// <summary>
	/// Sets selectIndex and makes only that slot's highlight visible (alpha 1, others 0). Passing
	/// -1 leaves every slot transparent and clears the selection.
	/// </summary>
	public void cutStoryBar(int index) {
		selectIndex = index;
		for (int i = 0; i < 6; i++) {
			GameObject panel = base.gameObject.transform.Find("Panel/Panel" + (i+1) + "/panel_btn").gameObject;
			Button btn = panel.GetComponent<Button>();
			Color c;
			c = new Color();
			c.r = 223;
			c.g = 223;
			c.b = 0;
			if ((index - 1) == i) {
				c.a = 1;
			} else {
				c.a = 0;
			}
			btn.image.color = c;
		}
	}

	/// <summary>
	/// Shows the menu and hands over to showMenuSubPanel, which needs a selected story bar because
	/// it reads the selected row.
	/// </summary>
	public void openMenuPanel(int index) {
		GameObject menu = base.gameObject.transform.Find("Panel_menu").gameObject;
		menu.SetActive(true);
		showMenuSubPanel(index);
	}

	/// <summary>
	/// Shows only sub-panel index (1 to 8) and tints its tab. Storing menuIndex here is what tells
	/// Update which list the wheel pages. It then fills the panel from the selected row.
	/// </summary>
	public void showMenuSubPanel(int index) {
		for (int i = 0; i < 8; i++) {
			GameObject menu = base.gameObject.transform.Find("Panel_menu/" + "Panel_" + (i+1)).gameObject;
			GameObject fun = base.gameObject.transform.Find("Panel_menu/" + "btn_" + (i+1)).gameObject;
			Button btn = fun.GetComponent<Button>();
			Color c;
			c = new Color();
			if (index == (i+1)) {
				menu.SetActive(true);
				c.r = 223;
				c.g = 223;
				c.b = 0;
			} else {
				menu.SetActive(false);
				c.r = 255;
				c.g = 255;
				c.b = 255;
			}
			c.a = 1;
			btn.image.color = c;
		}
		menuIndex = index;
		showMenuSubPanelData(index);
	}

	private int menuIndex = 1;
	/// <summary>
	/// Reads the selected row from currentPageData[selectIndex - 1], so selectIndex must be between
	/// 1 and the number of shown rows; -1 throws ArgumentOutOfRangeException. Each branch copies
	/// the columns its sub-panel edits into the inputs.
	/// </summary>
	public void showMenuSubPanelData(int index) {
		string[] lineArray = currentPageData[selectIndex - 1].Split('\t');
		if (index == 1) {
			GameObject InputField1 = base.gameObject.transform.Find("Panel_menu/" + "Panel_" + (index) + "/InputField_1").gameObject;
			GameObject InputField2 = base.gameObject.transform.Find("Panel_menu/" + "Panel_" + (index) + "/InputField_2").gameObject;
			InputField uiInputText1 = InputField1.GetComponent<InputField>();
			InputField uiInputText2 = InputField2.GetComponent<InputField>();

			uiInputText1.text = lineArray[0];
			// Column 8 is shown as the single branch value. saveID writes that input back into
			// columns 8, 9 and 10 together.
			uiInputText2.text = lineArray[8];
		}
		if (index == 2) {
			// The scene list jumps to the page holding the row's scene, the form fills with that
			// scene's line, and its slot is highlighted. An unknown scene id gives page 1, slot 1
			// and a reset form.
			showSceneNameData(getPageById(lineArray[2]));
			showSceneInfoData(getSceneInfoById(lineArray[2]));
			cutSceneBar(getSceneIndexById(lineArray[2]));
		}
		if (index == 3) {
			GameObject inputText1 = base.gameObject.transform.Find("Panel_menu/" + "Panel_" + (index) + "/input_x").gameObject;
			InputField uiInputText1 = inputText1.GetComponent<InputField>();
			GameObject inputText2 = base.gameObject.transform.Find("Panel_menu/" + "Panel_" + (index) + "/input_y").gameObject;
			InputField uiInputText2 = inputText2.GetComponent<InputField>();
			GameObject inputText3 = base.gameObject.transform.Find("Panel_menu/" + "Panel_" + (index) + "/input_r").gameObject;
			InputField uiInputText3 = inputText3.GetComponent<InputField>();

			uiInputText1.text = lineArray[15];
			uiInputText2.text = lineArray[16];
			uiInputText3.text = lineArray[17];
		}
		if (index == 4) {
			showCfgNameData(getPageById_cfg(lineArray[3]));
			showCfgInfoData(getCfgInfoById(lineArray[3]));
			cutCfgBar(getCfgIndexById(lineArray[3]));
		}
		if (index == 5) {
			GameObject inputText = base.gameObject.transform.Find("Panel_menu/" + "Panel_" + (index) + "/input").gameObject;
			InputField uiInputText = inputText.GetComponent<InputField>();
			uiInputText.text = lineArray[7];
		}
		if (index == 6) {
			showNpcNameData(getPageById_npc(lineArray[18]));
			showNpcInfoData(getNpcInfoById(lineArray[18]));
			cutNpcBar(getNpcIndexById(lineArray[18]));

			// One entry per NPC column (18, 20, ... 28), in column order. Each entry is the full
			// SceneNpc line, or empty when the id is not found.
			selectNpcListData.Clear();
			selectNpcListData.Add(getNpcInfoById(lineArray[18]));
			selectNpcListData.Add(getNpcInfoById(lineArray[20]));
			selectNpcListData.Add(getNpcInfoById(lineArray[22]));
			selectNpcListData.Add(getNpcInfoById(lineArray[24]));
			selectNpcListData.Add(getNpcInfoById(lineArray[26]));
			selectNpcListData.Add(getNpcInfoById(lineArray[28]));
			showNpcListNameData();
		}
		if (index == 7) {
			// Columns 31 to 40 become currentStoryEventData entries 0 to 9. Each entry is the
			// whole StoryEvent line, or empty when the id (including "-1") matches no event. The
			// first slot is then shown and selected, and the all-events list goes back to page 1.
			currentStoryEventData.Clear();
			currentStoryEventData.Add(getEventInfoByID(lineArray[31]));
			currentStoryEventData.Add(getEventInfoByID(lineArray[32]));
			currentStoryEventData.Add(getEventInfoByID(lineArray[33]));
			currentStoryEventData.Add(getEventInfoByID(lineArray[34]));
			currentStoryEventData.Add(getEventInfoByID(lineArray[35]));
			currentStoryEventData.Add(getEventInfoByID(lineArray[36]));
			currentStoryEventData.Add(getEventInfoByID(lineArray[37]));
			currentStoryEventData.Add(getEventInfoByID(lineArray[38]));
			currentStoryEventData.Add(getEventInfoByID(lineArray[39]));
			currentStoryEventData.Add(getEventInfoByID(lineArray[40]));
			showAllEventName();
			showEventInfo(currentStoryEventData[0]);
			cutEventBar(1);

			otherEventPage = 1;
		}
		if (index == 8) {
			GameObject inputText1 = base.gameObject.transform.Find("Panel_menu/" + "Panel_" + (index) + "/input_1").gameObject;
			GameObject inputText2 = base.gameObject.transform.Find("Panel_menu/" + "Panel_" + (index) + "/input_2").gameObject;
			GameObject inputText3 = base.gameObject.transform.Find("Panel_menu/" + "Panel_" + (index) + "/input_3").gameObject;
			InputField uiInputText1 = inputText1.GetComponent<InputField>();
			InputField uiInputText2 = inputText2.GetComponent<InputField>();
			InputField uiInputText3 = inputText3.GetComponent<InputField>();

			GameObject togBtn_1 = base.gameObject.transform.Find("Panel_menu/" + "Panel_" + (index) + "/Toggle_1").gameObject;
			GameObject togBtn_2 = base.gameObject.transform.Find("Panel_menu/" + "Panel_" + (index) + "/Toggle_2").gameObject;
			GameObject togBtn_3 = base.gameObject.transform.Find("Panel_menu/" + "Panel_" + (index) + "/Toggle_3").gameObject;
			GameObject togBtn_4 = base.gameObject.transform.Find("Panel_menu/" + "Panel_" + (index) + "/Toggle_4").gameObject;

			Toggle uiToggle1 = togBtn_1.GetComponent<Toggle>();
			Toggle uiToggle2 = togBtn_2.GetComponent<Toggle>();
			Toggle uiToggle3 = togBtn_3.GetComponent<Toggle>();
			Toggle uiToggle4 = togBtn_4.GetComponent<Toggle>();

			uiInputText1.text = lineArray[12];
			uiInputText2.text = lineArray[14];
			uiInputText3.text = lineArray[42];

			// A toggle is on for any value other than "0", so "-1" and empty fields also show as
			// on.
			uiToggle1.isOn = lineArray[13] == "0" ? false:true;
			uiToggle2.isOn = lineArray[41] == "0" ?false:true;
			uiToggle3.isOn = lineArray[43] == "0" ? false:true;
			uiToggle4.isOn = lineArray[44] == "0" ? false:true;
		}
	}

	/// <summary>
	/// Writes the panel-1 id into column 0 and the one branch input into columns 8 to 10, matched
	/// by the old currentStoryRowID. currentStoryRowID takes the new id only afterwards, so the
	/// match succeeds and later edits still find the row.
	/// </summary>
	public void saveID() {
		GameObject inputText1 = base.gameObject.transform.Find("Panel_menu/Panel_1/InputField_1").gameObject;
		GameObject inputText2 = base.gameObject.transform.Find("Panel_menu/Panel_1/InputField_2").gameObject;
		InputField uiInputText1 = inputText1.GetComponent<InputField>();
		InputField uiInputText2 = inputText2.GetComponent<InputField>();

		storyBarData temp = new storyBarData();
		temp.Id = uiInputText1.text;
		temp.Branch1 = uiInputText2.text;
		temp.Branch2 = uiInputText2.text;
		temp.Branch3 = uiInputText2.text;
		writeStoryByID("编号", currentStoryRowID,temp);
		showStoryDataByPage(currentPage,true);
		currentStoryRowID = temp.Id;
	}

	/// <summary>
	/// Current page of the scene list; the wheel, prev/next buttons and getPageById results move
	/// it.
	/// </summary>
	private int scenePage = 1;
	public List<string> currentPageSceneData = new List<string>();
	public void showSceneNameData(int page, bool isCut = false) {
		int totalOffset = 4;
		int pageNum = 9;
		scenePage = page;
		currentPageSceneData.Clear();
		for (int i = 1; i <= 9; i++) {
			GameObject scene = base.gameObject.transform.Find("Panel_menu/" + "Panel_2/" +"scene_" + i).gameObject;
			GameObject text = base.gameObject.transform.Find("Panel_menu/" + "Panel_2/" +"scene_" + i + "/" + "Text").gameObject;
			Button btn = scene.GetComponent<Button>();
			Text uiTextComponent = text.GetComponent<Text>(); 
			if (totalOffset + (i + 1) + pageNum * (page - 1) > sceneLines.Count) {
				scene.SetActive(false);
			} else {
				scene.SetActive(true);
				currentPageSceneData.Add(sceneLines[totalOffset + i + pageNum * (page - 1)]);
				string[] lineArray = sceneLines[totalOffset + i + pageNum * (page - 1)].Split('\t');
				string name = lineArray[0] + lineArray[2];
				uiTextComponent.text = name;
			}
		}
		if (!isCut) {
			cutSceneBar(-1);
		}
	}

	/// <summary>
	/// The form's fields are not in column order. Input 3 takes column 4 and input 4 takes column
	/// 3. Inputs 5 to 7 take columns 12, 14 and 15, and inputs 8 to 14 take columns 5 to 8, 10, 11
	/// and 13. sceneSaveClick writes the same pairs back, so both methods must change together.
	/// </summary>
	public void showSceneInfoData(string data) {
		if (data == string.Empty) {
			initSceneInfoPanel();
			return;
		}
		GameObject inputText1 = base.gameObject.transform.Find("Panel_menu/" + "Panel_2/" +"input_1").gameObject;
		InputField uiInputText1 = inputText1.GetComponent<InputField>();
		GameObject inputText2 = base.gameObject.transform.Find("Panel_menu/" + "Panel_2/" +"input_2").gameObject;
		InputField uiInputText2 = inputText2.GetComponent<InputField>();
		GameObject inputText3 = base.gameObject.transform.Find("Panel_menu/" + "Panel_2/" +"input_3").gameObject;
		InputField uiInputText3 = inputText3.GetComponent<InputField>();
		GameObject inputText4 = base.gameObject.transform.Find("Panel_menu/" + "Panel_2/" +"input_4").gameObject;
		InputField uiInputText4 = inputText4.GetComponent<InputField>();
		GameObject inputText5 = base.gameObject.transform.Find("Panel_menu/" + "Panel_2/" +"input_5").gameObject;
		InputField uiInputText5 = inputText5.GetComponent<InputField>();
		GameObject inputText6 = base.gameObject.transform.Find("Panel_menu/" + "Panel_2/" +"input_6").gameObject;
		InputField uiInputText6 = inputText6.GetComponent<InputField>();
		GameObject inputText7 = base.gameObject.transform.Find("Panel_menu/" + "Panel_2/" +"input_7").gameObject;
		InputField uiInputText7 = inputText7.GetComponent<InputField>();
		GameObject inputText8 = base.gameObject.transform.Find("Panel_menu/" + "Panel_2/" +"input_8").gameObject;
		InputField uiInputText8 = inputText8.GetComponent<InputField>();
		GameObject inputText9 = base.gameObject.transform.Find("Panel_menu/" + "Panel_2/" +"input_9").gameObject;
		InputField uiInputText9 = inputText9.GetComponent<InputField>();
		GameObject inputText10 = base.gameObject.transform.Find("Panel_menu/" + "Panel_2/" +"input_10").gameObject;
		InputField uiInputText10 = inputText10.GetComponent<InputField>();
		GameObject inputText11 = base.gameObject.transform.Find("Panel_menu/" + "Panel_2/" +"input_11").gameObject;
		InputField uiInputText11 = inputText11.GetComponent<InputField>();
		GameObject inputText12 = base.gameObject.transform.Find("Panel_menu/" + "Panel_2/" +"input_12").gameObject;
		InputField uiInputText12 = inputText12.GetComponent<InputField>();
		GameObject inputText13 = base.gameObject.transform.Find("Panel_menu/" + "Panel_2/" +"input_13").gameObject;
		InputField uiInputText13 = inputText13.GetComponent<InputField>();
		GameObject inputText14 = base.gameObject.transform.Find("Panel_menu/" + "Panel_2/" +"input_14").gameObject;
		InputField uiInputText14 = inputText14.GetComponent<InputField>();

		// An empty data string, meaning the scene id was not found, resets the form above instead
		// of being split.
		string[] lineArray = data.Split('\t');
		// static
		uiInputText1.text = lineArray[0];
		uiInputText2.text = lineArray[2];
		uiInputText3.text = lineArray[4];
		uiInputText4.text = lineArray[3];
		uiInputText5.text = lineArray[12];
		uiInputText6.text = lineArray[14];
		uiInputText7.text = lineArray[15];
		// dyn
		uiInputText8.text = lineArray[5];
		uiInputText9.text = lineArray[6];
		uiInputText10.text = lineArray[7];
		uiInputText11.text = lineArray[8];
		uiInputText12.text = lineArray[10];
		uiInputText13.text = lineArray[11];
		uiInputText14.text = lineArray[13];
	}

	public void preBtnClick_scene() {
		if (scenePage >= 2) {
			scenePage --;
			showSceneNameData(scenePage);
		}
	}

	/// <summary>
	/// Last page is (Count - 6) / 9 + 1; for example, 24 lines give 18 / 9 + 1 = 3, and paging
	/// stops there.
	/// </summary>
	public void nextBtnClick_scene() {
		int totalPage = (sceneLines.Count - 6)/9 + 1;
		if (scenePage < totalPage) {
			scenePage ++;
			showSceneNameData(scenePage);
		}
	}


	/// <summary>
	/// Inverts the showSceneNameData layout for the first line with this id: page = (i - 4) / 9 +
	/// 1, and position = i - 4 - 9 * (page - 1), where position 0 means the last slot of the
	/// previous page. For example, index 13 gives page 2, position 0, which becomes page 1 (4 + 9 =
	/// 13). An unknown id returns page 1.
	/// </summary>
	public int getPageById(string id) {
		int totalOffset = 4;
		int pageNum = 9;
		int value = 1;
		for (int i = 0; i < sceneLines.Count; i++) {
			string[] lineArray = sceneLines[i].Split('\t');
			int idIndex = 0;
			if (idIndex != -1 && lineArray[idIndex] == id) {
				int page = (i - totalOffset) / pageNum + 1;
				int scenePos = i - totalOffset - (page - 1) * pageNum;
				if (scenePos == 0) {
					scenePos = 9;
					page --;
				}
				value = page;
				break;
			}
		}
		return value;
	}
	
	/// <summary>
	/// Same arithmetic, returning the 1-based slot: index 14 gives slot 1 of page 2, and index 13
	/// gives slot 9. An unknown id returns 1, so the first slot is highlighted.
	/// </summary>
	public int getSceneIndexById(string id) {
		int totalOffset = 4;
		int pageNum = 9;
		int value = 1;
		for (int i = 0; i < sceneLines.Count; i++) {
			string[] lineArray = sceneLines[i].Split('\t');
			int idIndex = 0;
			if (idIndex != -1 && lineArray[idIndex] == id) {
				int page = (i - totalOffset) / pageNum + 1;
				int scenePos = i - totalOffset - (page - 1) * pageNum;
				if (scenePos == 0) {
					scenePos = 9;
				}
				value = scenePos;
				break;
			}
		}
		return value;
	}

	/// <summary>
	/// Returns the first SceneClass line with the id, or empty when there is none. An empty result
	/// makes showSceneInfoData reset the form.
	/// </summary>
	public string getSceneInfoById(string id) {
		string data = string.Empty;
		for (int i = 0; i < sceneLines.Count; i++) {
			string[] lineArray = sceneLines[i].Split('\t');
			int idIndex = 0;
			if (idIndex != -1 && lineArray[idIndex] == id) {
				data = sceneLines[i];
				break;
			}
		}
		return data;
	}

	/// <summary>
	/// index is the 1-based button and must not exceed the rows held in currentPageSceneData for
	/// this page.
	/// </summary>
	public void sceneBtnClick(int index) {
		string[] lineArray = currentPageSceneData[index - 1].Split('\t');
		showSceneInfoData(getSceneInfoById(lineArray[0]));
		cutSceneBar(index);
	}

	/// <summary>
	/// Tints button index and resets the others to white; -1 resets all of them.
	/// </summary>
	public void cutSceneBar(int index) {
		for (int i = 0; i < 9; i++) {
			GameObject scene = base.gameObject.transform.Find("Panel_menu/" + "Panel_2/" +"scene_" + (i + 1)).gameObject;
			Button btn = scene.GetComponent<Button>();
			Color c;
			c = new Color();
			if (index == (i + 1)) {
				c.r = 223;
				c.g = 223;
				c.b = 0;
			} else {
				c.r = 255;
				c.g = 255;
				c.b = 255;
			}
			c.a = 1;
			btn.image.color = c;
		}
	}

	/// <summary>
	/// Blanks the form and shows the last scene page so a new entry can be typed. Nothing is added
	/// to sceneLines until sceneSaveClick finds the id absent.
	/// </summary>
	public void creatNewSceneData() {
		initSceneInfoPanel();
		cutSceneBar(-1);
		showSceneNameData((sceneLines.Count - 6)/9 + 1);
	}

	/// <summary>
	/// Defaults for a blank scene: every field is "-1" except inputs 12, 13 and 14 (columns 10, 11
	/// and 13), which start at 0, 0 and 1.
	/// </summary>
	public void initSceneInfoPanel() {
		GameObject inputText1 = base.gameObject.transform.Find("Panel_menu/" + "Panel_2/" +"input_1").gameObject;
		InputField uiInputText1 = inputText1.GetComponent<InputField>();
		GameObject inputText2 = base.gameObject.transform.Find("Panel_menu/" + "Panel_2/" +"input_2").gameObject;
		InputField uiInputText2 = inputText2.GetComponent<InputField>();
		GameObject inputText3 = base.gameObject.transform.Find("Panel_menu/" + "Panel_2/" +"input_3").gameObject;
		InputField uiInputText3 = inputText3.GetComponent<InputField>();
		GameObject inputText4 = base.gameObject.transform.Find("Panel_menu/" + "Panel_2/" +"input_4").gameObject;
		InputField uiInputText4 = inputText4.GetComponent<InputField>();
		GameObject inputText5 = base.gameObject.transform.Find("Panel_menu/" + "Panel_2/" +"input_5").gameObject;
		InputField uiInputText5 = inputText5.GetComponent<InputField>();
		GameObject inputText6 = base.gameObject.transform.Find("Panel_menu/" + "Panel_2/" +"input_6").gameObject;
		InputField uiInputText6 = inputText6.GetComponent<InputField>();
		GameObject inputText7 = base.gameObject.transform.Find("Panel_menu/" + "Panel_2/" +"input_7").gameObject;
		InputField uiInputText7 = inputText7.GetComponent<InputField>();
		GameObject inputText8 = base.gameObject.transform.Find("Panel_menu/" + "Panel_2/" +"input_8").gameObject;
		InputField uiInputText8 = inputText8.GetComponent<InputField>();
		GameObject inputText9 = base.gameObject.transform.Find("Panel_menu/" + "Panel_2/" +"input_9").gameObject;
		InputField uiInputText9 = inputText9.GetComponent<InputField>();
		GameObject inputText10 = base.gameObject.transform.Find("Panel_menu/" + "Panel_2/" +"input_10").gameObject;
		InputField uiInputText10 = inputText10.GetComponent<InputField>();
		GameObject inputText11 = base.gameObject.transform.Find("Panel_menu/" + "Panel_2/" +"input_11").gameObject;
		InputField uiInputText11 = inputText11.GetComponent<InputField>();
		GameObject inputText12 = base.gameObject.transform.Find("Panel_menu/" + "Panel_2/" +"input_12").gameObject;
		InputField uiInputText12 = inputText12.GetComponent<InputField>();
		GameObject inputText13 = base.gameObject.transform.Find("Panel_menu/" + "Panel_2/" +"input_13").gameObject;
		InputField uiInputText13 = inputText13.GetComponent<InputField>();
		GameObject inputText14 = base.gameObject.transform.Find("Panel_menu/" + "Panel_2/" +"input_14").gameObject;
		InputField uiInputText14 = inputText14.GetComponent<InputField>();

		// static
		uiInputText1.text = "-1";
		uiInputText2.text = "-1";
		uiInputText3.text = "-1";
		uiInputText4.text = "-1";
		uiInputText5.text = "-1";
		uiInputText6.text = "-1";
		uiInputText7.text = "-1";
		// dyn
		uiInputText8.text = "-1";
		uiInputText9.text = "-1";
		uiInputText10.text = "-1";
		uiInputText11.text = "-1";
		uiInputText12.text = "0";
		uiInputText13.text = "0";
		uiInputText14.text = "1";
	}

	/// <summary>
	/// Points the selected story row's column 2 at the id in the form, whether or not that id
	/// exists in sceneLines.
	/// </summary>
	public void sceneSelectClick() {
		GameObject inputText1 = base.gameObject.transform.Find("Panel_menu/" + "Panel_2/" +"input_1").gameObject;
		InputField uiInputText1 = inputText1.GetComponent<InputField>();
		string sceneID = uiInputText1.text;

		storyBarData temp = new storyBarData();
		temp.SceneID = sceneID;
		writeStoryByID("场景",currentStoryRowID,temp);
		showStoryDataByPage(currentPage,true);
	}

	/// <summary>
	/// Removes only the first SceneClass line with the form's id. It then sets column 2 to "-1" on
	/// every story line that used the id, even when no scene line was found.
	/// </summary>
	public void sceneDelClick() {
		GameObject inputText1 = base.gameObject.transform.Find("Panel_menu/" + "Panel_2/" +"input_1").gameObject;
		InputField uiInputText1 = inputText1.GetComponent<InputField>();
		string sceneID = uiInputText1.text;
		for (int i = 0; i < sceneLines.Count; i++) {
			string[] lineArray = sceneLines[i].Split('\t');
			int id = 0;
			if (id != -1 && lineArray[id] == sceneID) {
				sceneLines.RemoveAt(i);
				break;
			}
		}
		checkDelSceneID(sceneID);
		initSceneInfoPanel();
		showSceneNameData(scenePage);
		showStoryDataByPage(currentPage,true);
	}

	/// <summary>
	/// Replaces the form id with a free id for a copy. getNewID starts from the id with '#'
	/// removed, but the row is located with the text as typed, so a commented id such as #500 is
	/// still found and the search starts after its line.
	/// </summary>
	public void sceneCopyClick() {
		GameObject inputText1 = base.gameObject.transform.Find("Panel_menu/" + "Panel_2/" +"input_1").gameObject;
		InputField uiInputText1 = inputText1.GetComponent<InputField>();
		string id = uiInputText1.text;
		if (id.IndexOf("#") != -1) {
			id = id.Replace("#",string.Empty);
		}
		uiInputText1.text = getNewID(id,getSceneIndexByID_2(uiInputText1.text),sceneLines).ToString();
	}

	/// <summary>
	/// List index of the first line whose column 0 equals id, or -1. With -1, getNewID checks every
	/// line.
	/// </summary>
	int getSceneIndexByID_2(string id) {
		int value = -1;
		for (int i = 0; i < sceneLines.Count; i++) {
			string[] lineArray = sceneLines[i].Split('\t');
			int idIndex = 0;
			if (idIndex != -1 && lineArray[idIndex] == id) {
				value = i;
				break;
			}
		}
		return value;
	}

	/// <summary>
	/// Returns the first integer above ID that no line after startIndex uses as column 0, with '#'
	/// ignored. It tries at most as many values as there are such lines, and when startIndex is the
	/// last index it returns ID + 1 directly. For example, with ID 100 and later ids 101, 102 and
	/// 105, it returns 103. Lines before startIndex are not checked.
	/// </summary>
	int getNewID(string ID, int startIndex, List<string> totalData) {
		if (startIndex >= totalData.Count - 1) {
			return int.Parse(ID) + 1;
		}
		string exitIDs = string.Empty;
		for (int i = startIndex + 1; i < totalData.Count; i++) {
			string[] lineArray = totalData[i].Split('\t');
			if (lineArray[0].IndexOf("#") != -1) {
				string temp = lineArray[0];
				// Each id is wrapped in angle brackets, so <12> cannot match inside <112>.
				exitIDs += "<" + temp.Replace("#",string.Empty) + ">";
			} else {
				exitIDs += "<" + lineArray[0] + ">";
			}
		}
		// int.Parse throws FormatException if the id in the form is not numeric after '#' is
		// removed.
		int id = int.Parse(ID);
		for (int i = startIndex + 1; i < totalData.Count; i++) {
			id ++;
			if (!exitIDs.Contains("<" + id + ">")) {
				return id;
			}
		}
		return int.Parse(ID) + 1;
	}

	/// <summary>
	/// Updates the first scene line whose column 0 equals the form id, or appends a new line when
	/// none matches.
	/// </summary>
	public void sceneSaveClick() {
		GameObject inputText1 = base.gameObject.transform.Find("Panel_menu/" + "Panel_2/" +"input_1").gameObject;
		GameObject inputText2 = base.gameObject.transform.Find("Panel_menu/" + "Panel_2/" +"input_2").gameObject;
		GameObject inputText3 = base.gameObject.transform.Find("Panel_menu/" + "Panel_2/" +"input_3").gameObject;
		GameObject inputText4 = base.gameObject.transform.Find("Panel_menu/" + "Panel_2/" +"input_4").gameObject;
		GameObject inputText5 = base.gameObject.transform.Find("Panel_menu/" + "Panel_2/" +"input_5").gameObject;
		GameObject inputText6 = base.gameObject.transform.Find("Panel_menu/" + "Panel_2/" +"input_6").gameObject;
		GameObject inputText7 = base.gameObject.transform.Find("Panel_menu/" + "Panel_2/" +"input_7").gameObject;
		GameObject inputText8 = base.gameObject.transform.Find("Panel_menu/" + "Panel_2/" +"input_8").gameObject;
		GameObject inputText9 = base.gameObject.transform.Find("Panel_menu/" + "Panel_2/" +"input_9").gameObject;
		GameObject inputText10 = base.gameObject.transform.Find("Panel_menu/" + "Panel_2/" +"input_10").gameObject;
		GameObject inputText11 = base.gameObject.transform.Find("Panel_menu/" + "Panel_2/" +"input_11").gameObject;
		GameObject inputText12 = base.gameObject.transform.Find("Panel_menu/" + "Panel_2/" +"input_12").gameObject;
		GameObject inputText13 = base.gameObject.transform.Find("Panel_menu/" + "Panel_2/" +"input_13").gameObject;
		GameObject inputText14 = base.gameObject.transform.Find("Panel_menu/" + "Panel_2/" +"input_14").gameObject;

		InputField uiInputText1 = inputText1.GetComponent<InputField>();
		InputField uiInputText2 = inputText2.GetComponent<InputField>();
		InputField uiInputText3 = inputText3.GetComponent<InputField>();
		InputField uiInputText4 = inputText4.GetComponent<InputField>();
		InputField uiInputText5 = inputText5.GetComponent<InputField>();
		InputField uiInputText6 = inputText6.GetComponent<InputField>();
		InputField uiInputText7 = inputText7.GetComponent<InputField>();
		InputField uiInputText8 = inputText8.GetComponent<InputField>();
		InputField uiInputText9 = inputText9.GetComponent<InputField>();
		InputField uiInputText10 = inputText10.GetComponent<InputField>();
		InputField uiInputText11 = inputText11.GetComponent<InputField>();
		InputField uiInputText12 = inputText12.GetComponent<InputField>();
		InputField uiInputText13 = inputText13.GetComponent<InputField>();
		InputField uiInputText14 = inputText14.GetComponent<InputField>();

		string sceneID = uiInputText1.text;
		bool isAdd = true;
		// Starts as a one-element array. If sceneLines is empty, the writes in the append branch
		// throw IndexOutOfRangeException.
		string[] lineArray = new string[]{string.Empty};
		for (int i = 0; i < sceneLines.Count; i++) {
			lineArray = sceneLines[i].Split('\t');
			int id = 0;
			if (id != -1 && lineArray[id] == sceneID) {
				isAdd = false;
				lineArray[2] = uiInputText2.text;
				lineArray[4] = uiInputText3.text;
				lineArray[3] = uiInputText4.text;
				lineArray[12] = uiInputText5.text;
				lineArray[14] = uiInputText6.text;
				lineArray[15] = uiInputText7.text;
				lineArray[5] = uiInputText8.text;
				lineArray[6] = uiInputText9.text;
				lineArray[7] = uiInputText10.text;
				lineArray[8] = uiInputText11.text;
				lineArray[10] = uiInputText12.text;
				lineArray[11] = uiInputText13.text;
				lineArray[13] = uiInputText14.text;

				sceneLines[i] = string.Join("\t",lineArray);
				showSceneNameData(scenePage,true);
				break;
			}
		}
		// When nothing matched, lineArray still holds the split of the last scene line from the
		// loop. The new line therefore inherits the columns the form does not cover (1, 9 and any
		// beyond 15) from that line.
		if (isAdd) {
			lineArray[0] = uiInputText1.text;
			lineArray[2] = uiInputText2.text;
			lineArray[4] = uiInputText3.text;
			lineArray[3] = uiInputText4.text;
			lineArray[12] = uiInputText5.text;
			lineArray[14] = uiInputText6.text;
			lineArray[15] = uiInputText7.text;
			lineArray[5] = uiInputText8.text;
			lineArray[6] = uiInputText9.text;
			lineArray[7] = uiInputText10.text;
			lineArray[8] = uiInputText11.text;
			lineArray[10] = uiInputText12.text;
			lineArray[11] = uiInputText13.text;
			lineArray[13] = uiInputText14.text;

			sceneLines.Add(string.Join("\t",lineArray));
			// Shows the last page, where the appended line lands, and highlights its slot.
			showSceneNameData((sceneLines.Count - 6)/9 + 1);
			cutSceneBar(getSceneIndexById(uiInputText1.text));
		}
	}

	/// <summary>
	/// Resets column 2 to "-1" in every story line that references the scene, including the five
	/// lines above the first page if they match.
	/// </summary>
	public void checkDelSceneID(string sceneID) {
		for (int i = 0; i < story_lines.Count; i++) {
			string[] lineArray = story_lines[i].Split('\t');
			int idIndex = 2;
			if (idIndex != -1 && lineArray[idIndex] == sceneID) {
				lineArray[idIndex] = "-1";
				story_lines[i] = string.Join("\t",lineArray);
			}
		}
	}

	public void applyCurrentPosition() {
		savePlayerPosition();
	}

	public void changePlayerPosition() {
	}

	/// <summary>
	/// The three inputs go to columns 15, 16 and 17 in order; input_y is stored in PlayerPosZ,
	/// which writeStoryByID puts in column 16.
	/// </summary>
	public void savePlayerPosition() {
		GameObject inputText1 = base.gameObject.transform.Find("Panel_menu/" + "Panel_3/" +"input_x").gameObject;
		GameObject inputText2 = base.gameObject.transform.Find("Panel_menu/" + "Panel_3/" +"input_y").gameObject;
		GameObject inputText3 = base.gameObject.transform.Find("Panel_menu/" + "Panel_3/" +"input_r").gameObject;
		InputField uiInputText1 = inputText1.GetComponent<InputField>();
		InputField uiInputText2 = inputText2.GetComponent<InputField>();
		InputField uiInputText3 = inputText3.GetComponent<InputField>();

		storyBarData temp = new storyBarData();
		temp.PlayerPosX = uiInputText1.text;
		temp.PlayerPosZ = uiInputText2.text;
		temp.PlayerRot = uiInputText3.text;
		writeStoryByID("player位置", currentStoryRowID,temp);
		showStoryDataByPage(currentPage, true);
	}

	/// <summary>
	/// Current page of the camera-config list.
	/// </summary>
	private int cfgPage = 1;
	public List<string> currentPageCfgData = new List<string>();
	/// <summary>
	/// Same layout as the scene list, with offset 3 and eight per page: slot i of page p shows
	/// cameraCfgLines[3 + i + 8 * (p - 1)], labelled with the id plus column 1.
	/// </summary>
	public void showCfgNameData(int page, bool isCut = false) {
		int totalOffset = 3;
		int pageNum = 8;
		cfgPage = page;
		currentPageCfgData.Clear();
		for (int i = 1; i <= 8; i++) {
			GameObject cfg = base.gameObject.transform.Find("Panel_menu/" + "Panel_4/" +"cfg_" + i).gameObject;
			GameObject text = base.gameObject.transform.Find("Panel_menu/" + "Panel_4/" +"cfg_" + i + "/" + "Text").gameObject;
			Button btn = cfg.GetComponent<Button>();
			Text uiTextComponent = text.GetComponent<Text>();
			if (totalOffset + (i + 1) + pageNum * (page - 1) > cameraCfgLines.Count) {
				cfg.SetActive(false);
			} else {
				cfg.SetActive(true);
				currentPageCfgData.Add(cameraCfgLines[totalOffset + i + pageNum * (page - 1)]);
				string[] lineArray = cameraCfgLines[totalOffset + i + pageNum * (page - 1)].Split('\t');
				string name = lineArray[0] + lineArray[1];
				uiTextComponent.text = name;
			}
			
		}
		if (!isCut) {
			cutCfgBar(-1);
		}
	}

	public void cutCfgBar(int index) {
		for (int i = 0; i < 8; i++) {
			GameObject cfg = base.gameObject.transform.Find("Panel_menu/" + "Panel_4/" +"cfg_" + (i + 1)).gameObject;
			Button btn = cfg.GetComponent<Button>();
			Color c;
			c = new Color();
			if (index == (i + 1)) {
				c.r = 223;
				c.g = 223;
				c.b = 0;
			} else {
				c.r = 255;
				c.g = 255;
				c.b = 255;
			}
			c.a = 1;
			btn.image.color = c;
		}
	}

	/// <summary>
	/// Inputs 1 to 5 show columns 0 to 4, and input 6 shows column 6. Column 5 is not edited here,
	/// and saveBtn_cfg writes back the same six columns.
	/// </summary>
	public void showCfgInfoData(string data) {
		if (data == string.Empty) {
			initCfgInfoData();
			return;
		}
		GameObject inputText1 = base.gameObject.transform.Find("Panel_menu/" + "Panel_4/" +"input_1").gameObject;
		InputField uiInputText1 = inputText1.GetComponent<InputField>();
		GameObject inputText2 = base.gameObject.transform.Find("Panel_menu/" + "Panel_4/" +"input_2").gameObject;
		InputField uiInputText2 = inputText2.GetComponent<InputField>();
		GameObject inputText3 = base.gameObject.transform.Find("Panel_menu/" + "Panel_4/" +"input_3").gameObject;
		InputField uiInputText3 = inputText3.GetComponent<InputField>();
		GameObject inputText4 = base.gameObject.transform.Find("Panel_menu/" + "Panel_4/" +"input_4").gameObject;
		InputField uiInputText4 = inputText4.GetComponent<InputField>();
		GameObject inputText5 = base.gameObject.transform.Find("Panel_menu/" + "Panel_4/" +"input_5").gameObject;
		InputField uiInputText5 = inputText5.GetComponent<InputField>();
		GameObject inputText6 = base.gameObject.transform.Find("Panel_menu/" + "Panel_4/" +"input_6").gameObject;
		InputField uiInputText6 = inputText6.GetComponent<InputField>();

		string[] lineArray = data.Split('\t');
		uiInputText1.text = lineArray[0];
		uiInputText2.text = lineArray[1];
		uiInputText3.text = lineArray[2];
		uiInputText4.text = lineArray[3];
		uiInputText5.text = lineArray[4];
		uiInputText6.text = lineArray[6];
	}

	/// <summary>
	/// Blank-form defaults: all six inputs are "-1".
	/// </summary>
	public void initCfgInfoData() {
		GameObject inputText1 = base.gameObject.transform.Find("Panel_menu/" + "Panel_4/" +"input_1").gameObject;
		InputField uiInputText1 = inputText1.GetComponent<InputField>();
		GameObject inputText2 = base.gameObject.transform.Find("Panel_menu/" + "Panel_4/" +"input_2").gameObject;
		InputField uiInputText2 = inputText2.GetComponent<InputField>();
		GameObject inputText3 = base.gameObject.transform.Find("Panel_menu/" + "Panel_4/" +"input_3").gameObject;
		InputField uiInputText3 = inputText3.GetComponent<InputField>();
		GameObject inputText4 = base.gameObject.transform.Find("Panel_menu/" + "Panel_4/" +"input_4").gameObject;
		InputField uiInputText4 = inputText4.GetComponent<InputField>();
		GameObject inputText5 = base.gameObject.transform.Find("Panel_menu/" + "Panel_4/" +"input_5").gameObject;
		InputField uiInputText5 = inputText5.GetComponent<InputField>();
		GameObject inputText6 = base.gameObject.transform.Find("Panel_menu/" + "Panel_4/" +"input_6").gameObject;
		InputField uiInputText6 = inputText6.GetComponent<InputField>();

		uiInputText1.text = "-1";
		uiInputText2.text = "-1";
		uiInputText3.text = "-1";
		uiInputText4.text = "-1";
		uiInputText5.text = "-1";
		uiInputText6.text = "-1";
	}

	public void preBtn_cfg() {
		if (cfgPage >= 2) {
			cfgPage --;
			showCfgNameData(cfgPage);
		}
	}

	public void nextBtn_cfg() {
		// Last page is (Count - 3) / 8 + 1; for example, 20 lines give 17 / 8 + 1 = 3.
		int totalPage = (cameraCfgLines.Count - 3)/8 + 1;
		if (cfgPage < totalPage) {
			cfgPage ++;
			showCfgNameData(cfgPage);
		}
	}

	/// <summary>
	/// Inverse of showCfgNameData: index 11 gives page (11 - 3) / 8 + 1 = 2 with position 0, which
	/// becomes page 1, slot 8 (3 + 8 = 11). An unknown id returns page 1.
	/// </summary>
	public int getPageById_cfg(string id) {
		int totalOffset = 3;
		int pageNum = 8;
		int value = 1;
		for (int i = 0; i < cameraCfgLines.Count; i++) {
			string[] lineArray = cameraCfgLines[i].Split('\t');
			int idIndex = 0;
			if (idIndex != -1 && lineArray[idIndex] == id) {
				int page = (i - totalOffset) / pageNum + 1;
				int scenePos = i - totalOffset - (page - 1) * pageNum;
				if (scenePos == 0) {
					scenePos = 8;
					page --;
				}
				value = page;
				break;
			}
		}
		return value;
	}

	/// <summary>
	/// Same arithmetic, returning the 1-based slot, with position 0 becoming 8. An unknown id
	/// returns 1.
	/// </summary>
	public int getCfgIndexById(string id) {
		int totalOffset = 3;
		int pageNum = 8;
		int value = 1;
		for (int i = 0; i < cameraCfgLines.Count; i++) {
			string[] lineArray = cameraCfgLines[i].Split('\t');
			int idIndex = 0;
			if (idIndex != -1 && lineArray[idIndex] == id) {
				int page = (i - totalOffset) / pageNum + 1;
				int scenePos = i - totalOffset - (page - 1) * pageNum;
				if (scenePos == 0) {
					scenePos = 8;
				}
				value = scenePos;
				break;
			}
		}
		return value;
	}

	/// <summary>
	/// First CameraCfg line with the id, or empty, which makes showCfgInfoData reset the form.
	/// </summary>
	public string getCfgInfoById(string id) {
		string data = string.Empty;
		for (int i = 0; i < cameraCfgLines.Count; i++) {
			string[] lineArray = cameraCfgLines[i].Split('\t');
			int idIndex = 0;
			if (idIndex != -1 && lineArray[idIndex] == id) {
				data = cameraCfgLines[i];
				break;
			}
		}
		return data;
	}

	/// <summary>
	/// Blanks the form and shows the last config page. A new config exists only after saveBtn_cfg.
	/// </summary>
	public void newBtn_cfg() {
		initCfgInfoData();
		cutCfgBar(-1);
		showCfgNameData((cameraCfgLines.Count - 3)/8 + 1);
	}

	/// <summary>
	/// Sets the selected story row's camera config to "-1" and blanks the form. No config line is
	/// removed.
	/// </summary>
	public void cfgNullClick() {
		initCfgInfoData();
		storyBarData temp = new storyBarData();
		temp.CameraCfgID = "-1";
		writeStoryByID("cfg", currentStoryRowID, temp);
		showStoryDataByPage(currentPage,true);
		cutCfgBar(-1);
	}

	/// <summary>
	/// index must be within the rows held in currentPageCfgData for this page.
	/// </summary>
	public void cfgSelectClick(int index) {
		string[] lineArray = currentPageCfgData[index - 1].Split('\t');
		showCfgInfoData(getCfgInfoById(lineArray[0]));
		cutCfgBar(index);
	}

	public void cfgFuncClick(int index) {
		if (index == 1) {
		}
		if (index == 2) {
		}
		if (index == 3) {
		}
		if (index == 4) {
		}
	}

	/// <summary>
	/// Writes the form's config id into column 3 of the selected story row, whether or not that id
	/// exists.
	/// </summary>
	public void selectBtn_cfg() {
		GameObject inputText1 = base.gameObject.transform.Find("Panel_menu/" + "Panel_4/" +"input_1").gameObject;
		InputField uiInputText1 = inputText1.GetComponent<InputField>();
		string cfgId = uiInputText1.text;

		storyBarData temp = new storyBarData();
		temp.CameraCfgID = cfgId;
		writeStoryByID("cfg",currentStoryRowID,temp);
		showStoryDataByPage(currentPage,true);
	}

	/// <summary>
	/// Removes the first CameraCfg line with the form's id, then resets column 3 to "-1" in every
	/// story line that referenced it.
	/// </summary>
	public void delBtn_cfg() {
		GameObject inputText1 = base.gameObject.transform.Find("Panel_menu/" + "Panel_4/" +"input_1").gameObject;
		InputField uiInputText1 = inputText1.GetComponent<InputField>();
		string cfgId = uiInputText1.text;
		for (int i = 0; i < cameraCfgLines.Count; i++) {
			string[] lineArray = cameraCfgLines[i].Split('\t');
			int id = 0;
			if (id != -1 && lineArray[id] == cfgId) {
				cameraCfgLines.RemoveAt(i);
				break;
			}
		}
		checkDelCfgID(cfgId);
		initCfgInfoData();
		showCfgNameData(cfgPage);
		showStoryDataByPage(currentPage,true);
	}

	/// <summary>
	/// Same free-id search as sceneCopyClick, over cameraCfgLines.
	/// </summary>
	public void copyBtn_cfg() {
		GameObject inputText1 = base.gameObject.transform.Find("Panel_menu/" + "Panel_4/" +"input_1").gameObject;
		InputField uiInputText1 = inputText1.GetComponent<InputField>();
		string id = uiInputText1.text;
		if (id.IndexOf("#") != -1) {
			id = id.Replace("#",string.Empty);
		}
		uiInputText1.text = getNewID(id,getCfgIndexByID_2(uiInputText1.text),cameraCfgLines).ToString();
	}

	int getCfgIndexByID_2(string id) {
		int value = -1;
		for (int i = 0; i < cameraCfgLines.Count; i++) {
			string[] lineArray = cameraCfgLines[i].Split('\t');
			int idIndex = 0;
			if (idIndex != -1 && lineArray[idIndex] == id) {
				value = i;
				break;
			}
		}
		return value;
	}

	/// <summary>
	/// Updates columns 1 to 4 and 6 of the first config line with the form id, or appends a new
	/// line.
	/// </summary>
	public void saveBtn_cfg() {
		GameObject inputText1 = base.gameObject.transform.Find("Panel_menu/" + "Panel_4/" +"input_1").gameObject;
		GameObject inputText2 = base.gameObject.transform.Find("Panel_menu/" + "Panel_4/" +"input_2").gameObject;
		GameObject inputText3 = base.gameObject.transform.Find("Panel_menu/" + "Panel_4/" +"input_3").gameObject;
		GameObject inputText4 = base.gameObject.transform.Find("Panel_menu/" + "Panel_4/" +"input_4").gameObject;
		GameObject inputText5 = base.gameObject.transform.Find("Panel_menu/" + "Panel_4/" +"input_5").gameObject;
		GameObject inputText6 = base.gameObject.transform.Find("Panel_menu/" + "Panel_4/" +"input_6").gameObject;
		InputField uiInputText1 = inputText1.GetComponent<InputField>();
		InputField uiInputText2 = inputText2.GetComponent<InputField>();
		InputField uiInputText3 = inputText3.GetComponent<InputField>();
		InputField uiInputText4 = inputText4.GetComponent<InputField>();
		InputField uiInputText5 = inputText5.GetComponent<InputField>();
		InputField uiInputText6 = inputText6.GetComponent<InputField>();

		string cfgId = uiInputText1.text;
		bool isAdd = true;
		string[] lineArray = new string[]{string.Empty};
		for (int i = 0; i < cameraCfgLines.Count; i++) {
			lineArray = cameraCfgLines[i].Split('\t');
			int id = 0;
			if (id != -1 && lineArray[id] == cfgId) {
				isAdd = false;
				lineArray[1] = uiInputText2.text;
				lineArray[2] = uiInputText3.text;
				lineArray[3] = uiInputText4.text;
				lineArray[4] = uiInputText5.text;
				lineArray[6] = uiInputText6.text;

				cameraCfgLines[i] = string.Join("\t",lineArray);
				showCfgNameData(cfgPage, true);
				break;
			}
		}
		if (isAdd) {
			// As in sceneSaveClick, an appended line inherits the columns the form does not cover
			// (5 and any beyond 6) from the last config line. With an empty list, these writes
			// throw IndexOutOfRangeException.
			lineArray[0] = uiInputText1.text;
			lineArray[1] = uiInputText2.text;
			lineArray[2] = uiInputText3.text;
			lineArray[3] = uiInputText4.text;
			lineArray[4] = uiInputText5.text;
			lineArray[6] = uiInputText6.text;

			cameraCfgLines.Add(string.Join("\t",lineArray));
			showCfgNameData((cameraCfgLines.Count - 3)/8 + 1);
			cutCfgBar(getCfgIndexById(uiInputText1.text));
		}
	}

	/// <summary>
	/// Resets column 3 to "-1" in every story line holding the deleted config id.
	/// </summary>
	public void checkDelCfgID(string cfgID) {
		for (int i = 0; i < story_lines.Count; i++) {
			string[] lineArray = story_lines[i].Split('\t');
			int idIndex = 3;
			if (idIndex != -1 && lineArray[idIndex] == cfgID) {
				lineArray[idIndex] = "-1";
				story_lines[i] = string.Join("\t",lineArray);
			}
		}
	}
	public void playSound() {
		GameObject inputText = base.gameObject.transform.Find("Panel_menu/" + "Panel_5/input").gameObject;
		InputField uiInputText = inputText.GetComponent<InputField>();

		// int.Parse throws FormatException if the sound input is not a number.
		playSoundHandler(int.Parse(uiInputText.text));
	}

	/// <summary>
	/// Stores the sound input as text in column 7 of the selected story row; nothing checks that it
	/// is numeric.
	/// </summary>
	public void saveSound() {
		GameObject inputText = base.gameObject.transform.Find("Panel_menu/" + "Panel_5/input").gameObject;
		InputField uiInputText = inputText.GetComponent<InputField>();

		storyBarData temp = new storyBarData();
		temp.SoundID = uiInputText.text;
		writeStoryByID("音乐", currentStoryRowID,temp);
		showStoryDataByPage(currentPage, true);
	}

	/// <summary>
	/// Six entries, one per story NPC column, filled by showMenuSubPanelData case 6. An empty entry
	/// shows a blank button.
	/// </summary>
	private List<string> selectNpcListData = new List<string>();
	private int selectNpcListIndex = 1;
	/// <summary>
	/// Needs all six entries of selectNpcListData to be present. Each label is the NPC id plus the
	/// role name found through column 6.
	/// </summary>
	public void showNpcListNameData() {
		for (int i = 1; i <= 6; i++) {
			GameObject npc = base.gameObject.transform.Find("Panel_menu/" + "Panel_6/" + "use_npc_" + i).gameObject;
			GameObject text = base.gameObject.transform.Find("Panel_menu/" + "Panel_6/" +"use_npc_" + i + "/" + "Text").gameObject;
			Button btn = npc.GetComponent<Button>();
			Text uiTextComponent = text.GetComponent<Text>();
			if (selectNpcListData[i - 1] == string.Empty) {
				uiTextComponent.text = string.Empty;
			} else {
				string[] lineArray = selectNpcListData[i - 1].Split('\t');
				string name = lineArray[0] + getRoleNameByID(lineArray[6]);
				uiTextComponent.text = name;
			}
		}
	}

	public void searchNpcClick() {

	}

	/// <summary>
	/// Current page of the NPC list.
	/// </summary>
	private int npcPage = 1;
	public List<string> currentPageNpcData = new List<string>();
	/// <summary>
	/// Nine NPC buttons per page from sceneNpcLines[4 + i + 9 * (page - 1)], labelled with the NPC
	/// id and the RoleBaseAttr name for column 6.
	/// </summary>
	public void showNpcNameData(int page, bool isCut = false) {
		int totalOffset = 4;
		int pageNum = 9;
		npcPage = page;
		currentPageNpcData.Clear();
		for (int i = 1; i <= 9; i++) {
			GameObject npc = base.gameObject.transform.Find("Panel_menu/" + "Panel_6/" +"NPC_" + i).gameObject;
			GameObject text = base.gameObject.transform.Find("Panel_menu/" + "Panel_6/" +"NPC_" + i + "/" + "Text").gameObject;
			Button btn = npc.GetComponent<Button>();
			Text uiTextComponent = text.GetComponent<Text>(); 
			if (totalOffset + (i + 1) + pageNum * (page - 1) > sceneNpcLines.Count) {
				npc.SetActive(false);
			} else {
				npc.SetActive(true);
				currentPageNpcData.Add(sceneNpcLines[totalOffset + i + pageNum * (page - 1)]);
				string[] lineArray = sceneNpcLines[totalOffset + i + pageNum * (page - 1)].Split('\t');
				string name = lineArray[0] + getRoleNameByID(lineArray[6]);
				uiTextComponent.text = name;
			}
		}
		if (!isCut) {
			cutNpcBar(-1);
		}
	}

	/// <summary>
	/// Input 2 shows a looked-up role name rather than a column. Inputs 4 and 5 show columns 9 and
	/// 8 in that order, and npcSaveClick writes them back the same way.
	/// </summary>
	public void showNpcInfoData(string data) {
		if (data == string.Empty) {
			initNpcInfoPanel();
			return;
		}
		GameObject inputText1 = base.gameObject.transform.Find("Panel_menu/" + "Panel_6/" +"input_1").gameObject;
		InputField uiInputText1 = inputText1.GetComponent<InputField>();
		GameObject inputText2 = base.gameObject.transform.Find("Panel_menu/" + "Panel_6/" +"input_2").gameObject;
		InputField uiInputText2 = inputText2.GetComponent<InputField>();
		GameObject inputText3 = base.gameObject.transform.Find("Panel_menu/" + "Panel_6/" +"input_3").gameObject;
		InputField uiInputText3 = inputText3.GetComponent<InputField>();
		GameObject inputText4 = base.gameObject.transform.Find("Panel_menu/" + "Panel_6/" +"input_4").gameObject;
		InputField uiInputText4 = inputText4.GetComponent<InputField>();
		GameObject inputText5 = base.gameObject.transform.Find("Panel_menu/" + "Panel_6/" +"input_5").gameObject;
		InputField uiInputText5 = inputText5.GetComponent<InputField>();
		GameObject inputText6 = base.gameObject.transform.Find("Panel_menu/" + "Panel_6/" +"input_6").gameObject;
		InputField uiInputText6 = inputText6.GetComponent<InputField>();
		GameObject inputText7 = base.gameObject.transform.Find("Panel_menu/" + "Panel_6/" +"input_7").gameObject;
		InputField uiInputText7 = inputText7.GetComponent<InputField>();
		GameObject inputText8 = base.gameObject.transform.Find("Panel_menu/" + "Panel_6/" +"input_8").gameObject;
		InputField uiInputText8 = inputText8.GetComponent<InputField>();
		GameObject inputText9 = base.gameObject.transform.Find("Panel_menu/" + "Panel_6/" +"input_9").gameObject;
		InputField uiInputText9 = inputText9.GetComponent<InputField>();
		string[] lineArray = data.Split('\t');
		uiInputText1.text = lineArray[0];
		uiInputText2.text = getRoleNameByID(lineArray[6]); // 根据roleID 查找 name
		uiInputText3.text = lineArray[6];
		uiInputText4.text = lineArray[9];
		uiInputText5.text = lineArray[8];
		uiInputText6.text = lineArray[10];
		uiInputText7.text = lineArray[11];
		uiInputText8.text = lineArray[12];
		uiInputText9.text = lineArray[13];
	}

	public void preBtnClick_npc() {
		if (npcPage >= 2) {
			npcPage --;
			showNpcNameData(npcPage);
		}
	}

	/// <summary>
	/// Last page is (Count - 6) / 9 + 1; for example, 24 lines give 3.
	/// </summary>
	public void nextBtnClick_npc() {
		int totalPage = (sceneNpcLines.Count - 6)/9 + 1;
		if (npcPage < totalPage) {
			npcPage ++;
			showNpcNameData(npcPage);
		}
	}

	/// <summary>
	/// Page of the first line with the id, as (i - 3) / 9 + 1; for example, index 5 gives page 1.
	/// An unknown id returns page 1.
	/// </summary>
	public int getPageById_npc(string id) {
		int totalOffset = 3;
		int pageNum = 9;
		int value = 1;
		for (int i = 0; i < sceneNpcLines.Count; i++) {
			string[] lineArray = sceneNpcLines[i].Split('\t');
			int idIndex = 0;
			if (idIndex != -1 && lineArray[idIndex] == id) {
				int page = (i - totalOffset) / pageNum + 1;
				int scenePos = i - totalOffset - (page - 1) * pageNum;
				value = page;
				break;
			}
		}
		return value;
	}
	
	/// <summary>
	/// 1-based slot as i - 3 - 1 - 9 * (page - 1). Index 5, the first row showNpcNameData draws,
	/// gives slot 1. An unknown id returns 1.
	/// </summary>
	public int getNpcIndexById(string id) {
		int totalOffset = 3;
		int pageNum = 9;
		int value = 1;
		for (int i = 0; i < sceneNpcLines.Count; i++) {
			string[] lineArray = sceneNpcLines[i].Split('\t');
			int idIndex = 0;
			if (idIndex != -1 && lineArray[idIndex] == id) {
				int page = (i - totalOffset) / pageNum + 1;
				int scenePos = i - totalOffset - 1 - (page - 1) * pageNum;
				value = scenePos;
				break;
			}
		}
		return value;
	}

	/// <summary>
	/// First SceneNpc line with the id, or empty. An empty result resets the form, and in
	/// selectNpcListData it shows as a blank button.
	/// </summary>
	public string getNpcInfoById(string id) {
		string data = string.Empty;
		for (int i = 0; i < sceneNpcLines.Count; i++) {
			string[] lineArray = sceneNpcLines[i].Split('\t');
			int idIndex = 0;
			if (idIndex != -1 && lineArray[idIndex] == id) {
				data = sceneNpcLines[i];
				break;
			}
		}
		return data;
	}

	/// <summary>
	/// Does the same as selectNpcBtnClick.
	/// </summary>
	public void unSelectNpcBtnClick(int index) {
		selectNpcBtnClick(index);
	}
	private int unSelectNpcIndex = -1;
	private int selectNpcIndex = -1;
	/// <summary>
	/// index must be within the rows held in currentPageNpcData for this page.
	/// </summary>
	public void selectNpcBtnClick(int index) {
		string[] lineArray = currentPageNpcData[index - 1].Split('\t');
		showNpcInfoData(getNpcInfoById(lineArray[0]));
		cutNpcBar(index);
	}

	public void cutNpcBar(int index) {
		for (int i = 0; i < 9; i++) {
			GameObject npc = base.gameObject.transform.Find("Panel_menu/" + "Panel_6/" +"NPC_" + (i + 1)).gameObject;
			Button btn = npc.GetComponent<Button>();
			Color c;
			c = new Color();
			if (index == (i + 1)) {
				c.r = 223;
				c.g = 223;
				c.b = 0;
			} else {
				c.r = 255;
				c.g = 255;
				c.b = 255;
			}
			c.a = 1;
			btn.image.color = c;
		}
	}

	/// <summary>
	/// Blanks the form and shows the last NPC page. A new NPC exists only after npcSaveClick.
	/// </summary>
	public void creatNewNpcData() {
		initNpcInfoPanel();
		cutNpcBar(-1);
		showNpcNameData((sceneNpcLines.Count - 6) / 9 + 1);
	}

	/// <summary>
	/// Defaults: ids and data fields are "-1", and the four position and facing inputs are "0".
	/// </summary>
	public void initNpcInfoPanel() {
		GameObject inputText1 = base.gameObject.transform.Find("Panel_menu/" + "Panel_6/" +"input_1").gameObject;
		InputField uiInputText1 = inputText1.GetComponent<InputField>();
		GameObject inputText2 = base.gameObject.transform.Find("Panel_menu/" + "Panel_6/" +"input_2").gameObject;
		InputField uiInputText2 = inputText2.GetComponent<InputField>();
		GameObject inputText3 = base.gameObject.transform.Find("Panel_menu/" + "Panel_6/" +"input_3").gameObject;
		InputField uiInputText3 = inputText3.GetComponent<InputField>();
		GameObject inputText4 = base.gameObject.transform.Find("Panel_menu/" + "Panel_6/" +"input_4").gameObject;
		InputField uiInputText4 = inputText4.GetComponent<InputField>();
		GameObject inputText5 = base.gameObject.transform.Find("Panel_menu/" + "Panel_6/" +"input_5").gameObject;
		InputField uiInputText5 = inputText5.GetComponent<InputField>();
		GameObject inputText6 = base.gameObject.transform.Find("Panel_menu/" + "Panel_6/" +"input_6").gameObject;
		InputField uiInputText6 = inputText6.GetComponent<InputField>();
		GameObject inputText7 = base.gameObject.transform.Find("Panel_menu/" + "Panel_6/" +"input_7").gameObject;
		InputField uiInputText7 = inputText7.GetComponent<InputField>();
		GameObject inputText8 = base.gameObject.transform.Find("Panel_menu/" + "Panel_6/" +"input_8").gameObject;
		InputField uiInputText8 = inputText8.GetComponent<InputField>();
		GameObject inputText9 = base.gameObject.transform.Find("Panel_menu/" + "Panel_6/" +"input_9").gameObject;
		InputField uiInputText9 = inputText9.GetComponent<InputField>();

		uiInputText1.text = "-1";
		uiInputText2.text = "-1";
		uiInputText3.text = "-1";
		uiInputText4.text = "-1";
		uiInputText5.text = "-1";
		uiInputText6.text = "0";
		uiInputText7.text = "0";
		uiInputText8.text = "0";
		uiInputText9.text = "0";
	}

	public void npcSelectClick() {
	}

	public void npcDelClick() {
		GameObject inputText1 = base.gameObject.transform.Find("Panel_menu/" + "Panel_6/" +"input_1").gameObject;
		InputField uiInputText1 = inputText1.GetComponent<InputField>();
		string npcID = uiInputText1.text;
		for (int i = 0; i < sceneNpcLines.Count; i++) {
			string[] lineArray = sceneNpcLines[i].Split('\t');
			int id = 0;
			if (id != -1 && lineArray[id] == npcID) {
				break;
			}
		}
		initNpcInfoPanel();
		showNpcNameData(npcPage);
	}

	/// <summary>
	/// Same free-id search as sceneCopyClick, but the start position comes from getNpcIndexByID_2.
	/// </summary>
	public void npcCopyClick() {
		GameObject inputText1 = base.gameObject.transform.Find("Panel_menu/" + "Panel_6/" +"input_1").gameObject;
		InputField uiInputText1 = inputText1.GetComponent<InputField>();
		string id = uiInputText1.text;
		if (id.IndexOf("#") != -1) {
			id = id.Replace("#",string.Empty);
		}
		uiInputText1.text = getNewID(id,getNpcIndexByID_2(uiInputText1.text),sceneNpcLines).ToString();
	}

	/// <summary>
	/// Returns the on-page position from the offset-4, nine-per-page layout (position 0 becomes 9),
	/// or 1 when the id is absent. npcCopyClick passes that number to getNewID as the index to
	/// search after.
	/// </summary>
	int getNpcIndexByID_2(string id) {
		int totalOffset = 4;
		int pageNum = 9;
		int value = 1;
		for (int i = 0; i < sceneNpcLines.Count; i++) {
			string[] lineArray = sceneNpcLines[i].Split('\t');
			int idIndex = 0;
			if (idIndex != -1 && lineArray[idIndex] == id) {
				int page = (i - totalOffset) / pageNum + 1;
				int scenePos = i - totalOffset - (page - 1) * pageNum;
				if (scenePos == 0) {
					scenePos = 9;
				}
				value = scenePos;
				break;
			}
		}
		return value;
	}

	/// <summary>
	/// Updates columns 6 and 8 to 13 of the first NPC line with the form id, or appends a new line.
	/// For an existing line, column 0 and input 2 (the role name) are not written.
	/// </summary>
	public void npcSaveClick() {
		GameObject inputText1 = base.gameObject.transform.Find("Panel_menu/" + "Panel_6/" +"input_1").gameObject;
		GameObject inputText2 = base.gameObject.transform.Find("Panel_menu/" + "Panel_6/" +"input_2").gameObject;
		GameObject inputText3 = base.gameObject.transform.Find("Panel_menu/" + "Panel_6/" +"input_3").gameObject;
		GameObject inputText4 = base.gameObject.transform.Find("Panel_menu/" + "Panel_6/" +"input_4").gameObject;
		GameObject inputText5 = base.gameObject.transform.Find("Panel_menu/" + "Panel_6/" +"input_5").gameObject;
		GameObject inputText6 = base.gameObject.transform.Find("Panel_menu/" + "Panel_6/" +"input_6").gameObject;
		GameObject inputText7 = base.gameObject.transform.Find("Panel_menu/" + "Panel_6/" +"input_7").gameObject;
		GameObject inputText8 = base.gameObject.transform.Find("Panel_menu/" + "Panel_6/" +"input_8").gameObject;
		GameObject inputText9 = base.gameObject.transform.Find("Panel_menu/" + "Panel_6/" +"input_9").gameObject;
		InputField uiInputText1 = inputText1.GetComponent<InputField>();
		InputField uiInputText2 = inputText2.GetComponent<InputField>();
		InputField uiInputText3 = inputText3.GetComponent<InputField>();
		InputField uiInputText4 = inputText4.GetComponent<InputField>();
		InputField uiInputText5 = inputText5.GetComponent<InputField>();
		InputField uiInputText6 = inputText6.GetComponent<InputField>();
		InputField uiInputText7 = inputText7.GetComponent<InputField>();
		InputField uiInputText8 = inputText8.GetComponent<InputField>();
		InputField uiInputText9 = inputText9.GetComponent<InputField>();

		string npcID = uiInputText1.text;
		bool isAdd = true;
		string[] lineArray = new string[]{string.Empty};
		for (int i = 0; i < sceneNpcLines.Count; i++) {
			lineArray = sceneNpcLines[i].Split('\t');
			int id = 0;
			if (id != -1 && lineArray[id] == npcID) {
				isAdd = false;
				lineArray[6] = uiInputText3.text;
				lineArray[9] = uiInputText4.text;
				lineArray[8] = uiInputText5.text;
				lineArray[10] = uiInputText6.text;
				lineArray[11] = uiInputText7.text;
				lineArray[12] = uiInputText8.text;
				lineArray[13] = uiInputText9.text;
				sceneNpcLines[i] = string.Join("\t",lineArray);
				showNpcNameData(npcPage,true);
				break;
			}
		}
		// The appended line takes its other columns from the last SceneNpc line split in the loop.
		// An empty list makes these writes throw IndexOutOfRangeException.
		if (isAdd) {
			lineArray[0] = uiInputText1.text;
			lineArray[6] = uiInputText3.text;
			lineArray[9] = uiInputText4.text;
			lineArray[8] = uiInputText5.text;
			lineArray[10] = uiInputText6.text;
			lineArray[11] = uiInputText7.text;
			lineArray[12] = uiInputText8.text;
			lineArray[13] = uiInputText9.text;

			sceneNpcLines.Add(string.Join("\t",lineArray));
			showNpcNameData((sceneNpcLines.Count - 6)/9 + 1);
			cutNpcBar(getNpcIndexById(uiInputText1.text));
		}
	}

	public void upSelectNpcBtnClick() {

	}

	public void downSelectNpcBtnClick() {

	}

	public void saveNpcListToStoryClick() {

	}

	public void clearSelectNpcListClick() {

	}

	public void importNpcInfoClick() {
	}

	public void useSelectObjPositionClick() {

	}


	/// <summary>
	/// 1-based selected slot among the ten event buttons, or -1 after initEventInfo. cutEventBar
	/// sets it, and the move buttons read it.
	/// </summary>
	public int eventIndex = 1;
	/// <summary>
	/// Ten entries for the selected story row's event columns 31 to 40, in order. Each entry is the
	/// whole StoryEvent line or empty. Edits keep this list and the story row in step by writing
	/// ids through storyEventAdd.
	/// </summary>
	public List<string> currentStoryEventData = new List<string>();

	/// <summary>
	/// Shows the event in slot index, where an empty entry resets the form, and selects that slot
	/// for the move buttons.
	/// </summary>
	public void storyEventClick(int index) {
		if (currentStoryEventData.Count > 0) {
			showEventInfo(currentStoryEventData[index - 1]);
		}
		eventIndex = index;
		cutEventBar(index);
	}

	/// <summary>
	/// Empties slot index and sets column 30 + index to "-1" on every story line whose id equals
	/// currentStoryRowID; for example, index 3 clears column 33. The StoryEvent line itself is
	/// kept.
	/// </summary>
	public void storyEventDisClick(int index) {
		currentStoryEventData[index - 1] = string.Empty;
		for (int i = 0; i < story_lines.Count; i++) {
			string[] lineArray = story_lines[i].Split('\t');
			int id = 0;
			if (id != -1 && lineArray[id] == currentStoryRowID) {
				if (index == 1) {
					lineArray[31] = "-1";
				}
				if (index == 2) {
					lineArray[32] = "-1";
				}
				if (index == 3) {
					lineArray[33] = "-1";
				}
				if (index == 4) {
					lineArray[34] = "-1";
				}
				if (index == 5) {
					lineArray[35] = "-1";
				}
				if (index == 6) {
					lineArray[36] = "-1";
				}
				if (index == 7) {
					lineArray[37] = "-1";
				}
				if (index == 8) {
					lineArray[38] = "-1";
				}
				if (index == 9) {
					lineArray[39] = "-1";
				}
				if (index == 10) {
					lineArray[40] = "-1";
				}
				story_lines[i] = string.Join("\t",lineArray);
			}
		}
		showAllEventName();
		showStoryDataByPage(currentPage,true);
		cutEventBar(1);
	}

	/// <summary>
	/// Writes eventID into column 30 + index (index 1 to 10) of every story line whose id equals
	/// currentStoryRowID. Rows duplicated by extendOneRowBelow share that id and are all changed.
	/// </summary>
	public void storyEventAdd(int index, string eventID) {
		for (int i = 0; i < story_lines.Count; i++) {
			string[] lineArray = story_lines[i].Split('\t');
			int id = 0;
			if (id != -1 && lineArray[id] == currentStoryRowID) {
				if (index == 1) {
					lineArray[31] = eventID;
				}
				if (index == 2) {
					lineArray[32] = eventID;
				}
				if (index == 3) {
					lineArray[33] = eventID;
				}
				if (index == 4) {
					lineArray[34] = eventID;
				}
				if (index == 5) {
					lineArray[35] = eventID;
				}
				if (index == 6) {
					lineArray[36] = eventID;
				}
				if (index == 7) {
					lineArray[37] = eventID;
				}
				if (index == 8) {
					lineArray[38] = eventID;
				}
				if (index == 9) {
					lineArray[39] = eventID;
				}
				if (index == 10) {
					lineArray[40] = eventID;
				}
				story_lines[i] = string.Join("\t",lineArray);
			}
		}
	}

	/// <summary>
	/// Blanks the event form. A new event is stored only by saveEventClick.
	/// </summary>
	public void creatNewEventClick() {
		initEventInfo();
	}

	/// <summary>
	/// Shows or hides the all-events list and redraws it on the remembered page when shown.
	/// </summary>
	public void useOtherEventClick() {
		isOpenAllPanel = !isOpenAllPanel;
		GameObject panel7 = base.gameObject.transform.Find("Panel_menu/" + "Panel_7/Panel_7_all").gameObject;
		panel7.SetActive(isOpenAllPanel);
		if (isOpenAllPanel) {
			showOtherEventName(otherEventPage);
		}
	}

	private int otherEventPage = 1;
	private int otherEventNum = 10;
	/// <summary>
	/// 1-based selected button in the all-events list, or -1 for none. It is reset whenever that
	/// list is redrawn.
	/// </summary>
	private int otherEventIndex = -1;
	public void selectOtherEventClick(int index) {
		otherEventIndex = index;
		cutOtherEeventBtn(index);
	}

	/// <summary>
	/// Tints button index in the all-events list and resets the rest; -1 resets all.
	/// </summary>
	public void cutOtherEeventBtn(int index) {
		for (int i = 0; i < 10; i++) {
			GameObject scene = base.gameObject.transform.Find("Panel_menu/" + "Panel_7/Panel_7_all/" +"event_" + (i + 1)).gameObject;
			Button btn = scene.GetComponent<Button>();
			Color c;
			c = new Color();
			if (index == (i + 1)) {
				c.r = 223;
				c.g = 223;
				c.b = 0;
			} else {
				c.r = 255;
				c.g = 255;
				c.b = 255;
			}
			c.a = 1;
			btn.image.color = c;
		}
	}

	/// <summary>
	/// Ten events per page from storyEventLines[4 + i + 10 * (page - 1)], labelled with the id plus
	/// the type name from column 2. Redrawing also clears the pick.
	/// </summary>
	void showOtherEventName(int page) {
		int totalOffset = 4;
		int pageNum = 10;
		otherEventPage = page;
		for (int i = 1; i <= 10; i++) {
			GameObject scene = base.gameObject.transform.Find("Panel_menu/" +"Panel_7/Panel_7_all/event_" + i).gameObject;
			GameObject text = base.gameObject.transform.Find("Panel_menu/" +"Panel_7/Panel_7_all/event_" + i + "/" + "Text").gameObject;
			Button btn = scene.GetComponent<Button>();
			Text uiTextComponent = text.GetComponent<Text>(); 
			if (totalOffset + (i + 1) + pageNum * (page - 1) > storyEventLines.Count) {
				scene.SetActive(false);
			} else {
				scene.SetActive(true);
				string[] lineArray = storyEventLines[totalOffset + i + pageNum * (page - 1)].Split('\t');
				string name = lineArray[0] + getEventTypeName(lineArray[2]);
				uiTextComponent.text = name;
			}
		}
		otherEventIndex = -1;
		cutOtherEeventBtn(otherEventIndex);
	}

	public void preBtn_otherEvent() {
		if (otherEventPage >= 2) {
			otherEventPage --;
			showOtherEventName(otherEventPage);
		}
	}

	public void nextBtn_otherEvent() {
		// Last page is (Count - 4) / 10 + 1; for example, 35 lines give 31 / 10 + 1 = 4.
		int totalPage = (storyEventLines.Count - 4)/10 + 1;
		if (otherEventPage < totalPage) {
			otherEventPage ++;
			showOtherEventName(otherEventPage);
		}
	}

	/// <summary>
	/// Places the picked event in the first empty slot, both in currentStoryEventData and in the
	/// story row's column. With all ten slots filled, nothing is added. Setting isOpenAllPanel to
	/// true before useOtherEventClick makes that toggle close the list.
	/// </summary>
	public void selectOtherEventConfirm() {
		if (otherEventIndex < 1) {
			return;
		}
		int totalOffset = 4;
		int pageNum = 10;
		// Same index formula as showOtherEventName, so the pick matches the button that was shown.
		string[] lineArray = storyEventLines[totalOffset + otherEventIndex + pageNum * (otherEventPage - 1)].Split('\t');
		string targetID = lineArray[0];
		for (int i = 0; i < currentStoryEventData.Count; i++) {
			if (currentStoryEventData[i] == string.Empty) {
				currentStoryEventData[i] = string.Join("\t",lineArray);
				storyEventAdd(i + 1, targetID);
				showAllEventName();
				cutEventBar(i + 1);
				break;
			}
		}
		isOpenAllPanel = true;
		useOtherEventClick();
		showStoryDataByPage(currentPage,true);
	}

	/// <summary>
	/// Needs a selected slot. It swaps the selected slot with the one above and writes both ids
	/// back, writing "-1" for an empty slot. For example, eventIndex 4 swaps columns 34 and 33 and
	/// leaves slot 3 selected. Slot 1 cannot move up, and with eventIndex -1 the list access throws
	/// ArgumentOutOfRangeException.
	/// </summary>
	public void upMoveEventClick() {
		if (eventIndex == 1) {
			return;
		}
		string currentSelectEvent = currentStoryEventData[eventIndex - 1];
		currentStoryEventData[eventIndex - 1] = currentStoryEventData[eventIndex - 2];
		if (currentStoryEventData[eventIndex - 1] == string.Empty) {
			storyEventAdd(eventIndex , "-1");
		} else {
			string[] temp = currentStoryEventData[eventIndex - 1].Split('\t');
			storyEventAdd(eventIndex , temp[0]);
		}
		currentStoryEventData[eventIndex - 2] = currentSelectEvent;
		if (currentStoryEventData[eventIndex - 2] == string.Empty) {
			storyEventAdd(eventIndex - 1 , "-1");
		} else {
			string[] temp = currentStoryEventData[eventIndex - 2].Split('\t');
			storyEventAdd(eventIndex - 1 , temp[0]);
		}
		
		eventIndex --;
		showAllEventName();
		cutEventBar(eventIndex);
		showStoryDataByPage(currentPage,true);
	}

	/// <summary>
	/// Mirror of upMoveEventClick for the slot below. Slot 10 cannot move down.
	/// </summary>
	public void downMoveEventClick() {
		if (eventIndex == 10) {
			return;
		}
		string currentSelectEvent = currentStoryEventData[eventIndex - 1];
		currentStoryEventData[eventIndex - 1] = currentStoryEventData[eventIndex];
		if (currentStoryEventData[eventIndex - 1] == string.Empty) {
			// An empty slot is written to the column as an empty string here, not "-1".
			storyEventAdd(eventIndex , string.Empty);
		} else {
			string[] temp = currentStoryEventData[eventIndex - 1].Split('\t');
			storyEventAdd(eventIndex , temp[0]);
		}
		currentStoryEventData[eventIndex] = currentSelectEvent;
		if (currentStoryEventData[eventIndex] == string.Empty) {
			storyEventAdd(eventIndex + 1 , string.Empty);
		} else {
			string[] temp = currentStoryEventData[eventIndex].Split('\t');
			storyEventAdd(eventIndex + 1 , temp[0]);
		}
		eventIndex ++;
		showAllEventName();
		cutEventBar(eventIndex);
		showStoryDataByPage(currentPage,true);
	}

	/// <summary>
	/// Removes the first StoryEvent line with the form's id and empties the first matching slot. It
	/// then resets every event column holding that id across all story lines, so no story keeps
	/// pointing at the deleted event.
	/// </summary>
	public void delEventClick() {
		GameObject inputText1 = base.gameObject.transform.Find("Panel_menu/" + "Panel_7/input_id").gameObject;
		InputField uiInputText1 = inputText1.GetComponent<InputField>();
		string idValue = uiInputText1.text;
		string[] lineArray = new string[]{string.Empty};
		for (int i = 0; i < storyEventLines.Count; i++) {
			lineArray = storyEventLines[i].Split('\t');
			int id = 0;
			if (id != -1 && lineArray[id] == idValue) {
				storyEventLines.RemoveAt(i);
				break;
			}
		}
		for (int i = 0; i < currentStoryEventData.Count; i++) {
			lineArray = currentStoryEventData[i].Split('\t');
			int id = 0;
			if (id != -1 && lineArray[id] == idValue) {
				currentStoryEventData[i] = string.Empty;
				break;
			}
		}
		// Columns 31 to 40 are read on every story line, including the lines above the first page,
		// so each line needs at least 41 fields.
		for (int i = 0; i < story_lines.Count; i++) {
			lineArray = story_lines[i].Split('\t');
			string scriptStr = string.Empty;
			scriptStr = lineArray[31];
			if (idValue == scriptStr) {
				lineArray[31] = "-1";
			}
			scriptStr = lineArray[32];
			if (idValue == scriptStr) {
				lineArray[32] = "-1";
			}
			scriptStr = lineArray[33];
			if (idValue == scriptStr) {
				lineArray[33] = "-1";
			}
			scriptStr = lineArray[34];
			if (idValue == scriptStr) {
				lineArray[34] = "-1";
			}
			scriptStr = lineArray[35];
			if (idValue == scriptStr) {
				lineArray[35] = "-1";
			}
			scriptStr = lineArray[36];
			if (idValue == scriptStr) {
				lineArray[36] = "-1";
			}
			scriptStr = lineArray[37];
			if (idValue == scriptStr) {
				lineArray[37] = "-1";
			}
			scriptStr = lineArray[38];
			if (idValue == scriptStr) {
				lineArray[38] = "-1";
			}
			scriptStr = lineArray[39];
			if (idValue == scriptStr) {
				lineArray[39] = "-1";
			}
			scriptStr = lineArray[40];
			if (idValue == scriptStr) {
				lineArray[40] = "-1";
			}
			story_lines[i] = string.Join("\t",lineArray);
		}
		showAllEventName();
		showEventInfo(currentStoryEventData[0]);
		cutEventBar(1);
	}

	/// <summary>
	/// Same free-id search as sceneCopyClick, over storyEventLines.
	/// </summary>
	public void copyEventClick() {
		GameObject inputText1 = base.gameObject.transform.Find("Panel_menu/" + "Panel_7/input_id").gameObject;
		InputField uiInputText1 = inputText1.GetComponent<InputField>();
		string id = uiInputText1.text;
		if (id.IndexOf("#") != -1) {
			id = id.Replace("#",string.Empty);
		}
		uiInputText1.text = getNewID(id,getEventIndexByID_2(uiInputText1.text),storyEventLines).ToString();
	}

	/// <summary>
	/// List index of the first event line with the id, or -1, which makes getNewID check every
	/// line.
	/// </summary>
	int getEventIndexByID_2(string id) {
		int value = -1;
		for (int i = 0; i < storyEventLines.Count; i++) {
			string[] lineArray = storyEventLines[i].Split('\t');
			int idIndex = 0;
			if (idIndex != -1 && lineArray[idIndex] == id) {
				value = i;
				break;
			}
		}
		return value;
	}

	/// <summary>
	/// Updates the first event line with the form's id, or appends a new one. The 17-field starting
	/// array lets an append work even when storyEventLines is empty.
	/// </summary>
	public void saveEventClick() {
		GameObject dropDown1 = base.gameObject.transform.Find("Panel_menu/" + "Panel_7/Dropdown").gameObject;
		Dropdown uiDrop1 = dropDown1.GetComponent<Dropdown>();
		GameObject inputText1 = base.gameObject.transform.Find("Panel_menu/" + "Panel_7/input_id").gameObject;
		InputField uiInputText1 = inputText1.GetComponent<InputField>();
		GameObject inputText2 = base.gameObject.transform.Find("Panel_menu/" + "Panel_7/input_1").gameObject;
		InputField uiInputText2 = inputText2.GetComponent<InputField>();
		GameObject inputText3 = base.gameObject.transform.Find("Panel_menu/" + "Panel_7/input_2").gameObject;
		InputField uiInputText3 = inputText3.GetComponent<InputField>();
		GameObject inputText4 = base.gameObject.transform.Find("Panel_menu/" + "Panel_7/input_3").gameObject;
		InputField uiInputText4 = inputText4.GetComponent<InputField>();
		GameObject inputText5 = base.gameObject.transform.Find("Panel_menu/" + "Panel_7/input_4").gameObject;
		InputField uiInputText5 = inputText5.GetComponent<InputField>();
		GameObject inputText6 = base.gameObject.transform.Find("Panel_menu/" + "Panel_7/input_5").gameObject;
		InputField uiInputText6 = inputText6.GetComponent<InputField>();
		GameObject inputText7 = base.gameObject.transform.Find("Panel_menu/" + "Panel_7/input_6").gameObject;
		InputField uiInputText7 = inputText7.GetComponent<InputField>();
		GameObject inputText8 = base.gameObject.transform.Find("Panel_menu/" + "Panel_7/input_7").gameObject;
		InputField uiInputText8 = inputText8.GetComponent<InputField>();
		GameObject inputText9 = base.gameObject.transform.Find("Panel_menu/" + "Panel_7/input_8").gameObject;
		InputField uiInputText9 = inputText9.GetComponent<InputField>();
		GameObject inputText10 = base.gameObject.transform.Find("Panel_menu/" + "Panel_7/input_9").gameObject;
		InputField uiInputText10 = inputText10.GetComponent<InputField>();
		GameObject inputText11 = base.gameObject.transform.Find("Panel_menu/" + "Panel_7/input_10").gameObject;
		InputField uiInputText11 = inputText11.GetComponent<InputField>();
		GameObject inputText12 = base.gameObject.transform.Find("Panel_menu/" + "Panel_7/input_11").gameObject;
		InputField uiInputText12 = inputText12.GetComponent<InputField>();
		GameObject inputText13 = base.gameObject.transform.Find("Panel_menu/" + "Panel_7/input_12").gameObject;
		InputField uiInputText13 = inputText13.GetComponent<InputField>();
		GameObject Des = base.gameObject.transform.Find("Panel_menu/" + "Panel_7/input_des").gameObject;
		InputField uiDes = Des.GetComponent<InputField>();
		GameObject tog1 = base.gameObject.transform.Find("Panel_menu/" + "Panel_7/Toggle_1").gameObject;
		GameObject tog2 = base.gameObject.transform.Find("Panel_menu/" + "Panel_7/Toggle_2").gameObject;
		Toggle uiTog1 = tog1.GetComponent<Toggle>();
		Toggle uiTog2 = tog2.GetComponent<Toggle>();

		string eventID = uiInputText1.text;
		bool isAdd = true;
		string[] lineArray = new string[]{string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty};
		for (int i = 0; i < storyEventLines.Count; i++) {
			lineArray = storyEventLines[i].Split('\t');
			int id = 0;
			if (id != -1 && lineArray[id] == eventID) {
				isAdd = false;
				// The dropdown index is stored as index - 1, the inverse of showEventInfo:
				// dropdown 4 saves type "3", and dropdown 0 saves "-1".
				lineArray[2] = (uiDrop1.value - 1).ToString();
				lineArray[1] = uiDes.text;
				lineArray[3] = uiTog1.isOn ? "1":"0";
				lineArray[4] = uiInputText2.text;
				lineArray[5] = uiInputText3.text;
				lineArray[6] = uiTog2.isOn ? "1":"0";
				lineArray[7] = uiInputText12.text;
				lineArray[8] = uiInputText13.text;
				lineArray[9] = uiInputText4.text;
				lineArray[10] = uiInputText5.text;
				lineArray[11] = uiInputText6.text;
				lineArray[12] = uiInputText7.text;
				lineArray[13] = uiInputText8.text;
				lineArray[14] = uiInputText9.text;
				lineArray[15] = uiInputText10.text;
				lineArray[16] = uiInputText11.text;
				storyEventLines[i] = string.Join("\t",lineArray);

				// Refreshes the matching slot in currentStoryEventData so the buttons show the
				// saved type. The story row still holds the same id, so it needs no rewrite.
				for (int j = 0; j < currentStoryEventData.Count; j++) {
					lineArray = currentStoryEventData[j].Split('\t');
					id = 0;
					if (id != -1 && lineArray[id] == eventID) {
						currentStoryEventData[j] = storyEventLines[i];
						break;
					}
				}

				showAllEventName();
				break;
			}
		}
		if (isAdd) {
			lineArray[0] = eventID;
			lineArray[2] = (uiDrop1.value - 1).ToString();
			lineArray[1] = uiDes.text;
			lineArray[3] = uiTog1.isOn ? "1":"0";
			lineArray[4] = uiInputText2.text;
			lineArray[5] = uiInputText3.text;
			lineArray[6] = uiTog2.isOn ? "1":"0";
			lineArray[7] = uiInputText12.text;
			lineArray[8] = uiInputText13.text;
			lineArray[9] = uiInputText4.text;
			lineArray[10] = uiInputText5.text;
			lineArray[11] = uiInputText6.text;
			lineArray[12] = uiInputText7.text;
			lineArray[13] = uiInputText8.text;
			lineArray[14] = uiInputText9.text;
			lineArray[15] = uiInputText10.text;
			lineArray[16] = uiInputText11.text;

			storyEventLines.Add(string.Join("\t",lineArray));
			// A new event is also attached to the selected story row in its first empty slot. With
			// all ten slots full, it is added to the table only.
			for (int j = 0; j < currentStoryEventData.Count; j++) {
				if (currentStoryEventData[j] == string.Empty) {
					currentStoryEventData[j] = string.Join("\t",lineArray);
					storyEventAdd(j + 1, eventID);
					showAllEventName();
					cutEventBar(j + 1);
					break;
				}
			}
		}
		showStoryDataByPage(currentPage,true);
	}


	/// <summary>
	/// Labels the ten slot buttons with the id plus the type name, which needs
	/// currentStoryEventData to hold ten entries.
	/// </summary>
	void showAllEventName() {
		for (int i = 1; i <= 10; i++) {
			GameObject scene = base.gameObject.transform.Find("Panel_menu/" +"Panel_7/Event_" + i).gameObject;
			GameObject text = base.gameObject.transform.Find("Panel_menu/" +"Panel_7/Event_" + i + "/" + "Text").gameObject;
			Button btn = scene.GetComponent<Button>();
			Text uiTextComponent = text.GetComponent<Text>(); 
			if (currentStoryEventData[i - 1] == string.Empty) {
				uiTextComponent.text = string.Empty;
			} else {
				string[] lineArray = currentStoryEventData[i - 1].Split('\t');
				string name = lineArray[0] + getEventTypeName(lineArray[2]);
				uiTextComponent.text = name;
			}
		}
		// Closes the all-events list: isOpenAllPanel is forced to true so the toggle turns it off.
		isOpenAllPanel = true;
		useOtherEventClick();
	}

	/// <summary>
	/// Maps the numeric type in column 2, "0" to "12", to a display label. Any other value gives an
	/// empty label.
	/// </summary>
	string getEventTypeName(string type) {
		string value = string.Empty;
		switch (type) {
			case "0":
				value = "对话";
				break;
			case "1":
				value = "战斗";
				break;
			case "2":
				value = "TV";
				break;
			case "3":
				value = "角色移动";
				break;
			case "4":
				value = "NPC行为";
				break;
			case "5":
				value = "角色行为扩展";
				break;
			case "6":
				value = "弹出UI";
				break;
			case "7":
				value = "淡入淡出";
				break;
			case "8":
				value = "音效";
				break;
			case "9":
				value = "添加特效";
				break;
			case "10":
				value = "对话扩展";
				break;
			case "11":
				value = "Cfg变更";
				break;
			case "12":
				value = "切换环境";
				break;
		}
		return value;
	}

	/// <summary>
	/// No break, so with duplicate ids the last line wins. "-1" or an unknown id gives empty.
	/// </summary>
	string getEventInfoByID(string ID) {
		string info = string.Empty;
		for (int i = 0; i < storyEventLines.Count; i++) {
			string[] lineArray = storyEventLines[i].Split('\t');
			int id = 0;
			if (id != -1 && lineArray[id] == ID) {
				info = storyEventLines[i];
			}
		}
		return info;
	}

	/// <summary>
	/// Fills the event form from one StoryEvent line. Inputs do not follow column order: columns 7
	/// and 8 go to input_11 and input_12, and columns 9 to 16 go to input_3 to input_10.
	/// saveEventClick writes the same pairs back.
	/// </summary>
	void showEventInfo(string data) {
		if (data == string.Empty) {
			initEventInfo(false);
			return;
		}
		GameObject dropDown1 = base.gameObject.transform.Find("Panel_menu/" + "Panel_7/Dropdown").gameObject;
		Dropdown uiDrop1 = dropDown1.GetComponent<Dropdown>();
		GameObject inputText1 = base.gameObject.transform.Find("Panel_menu/" + "Panel_7/input_id").gameObject;
		InputField uiInputText1 = inputText1.GetComponent<InputField>();
		GameObject inputText2 = base.gameObject.transform.Find("Panel_menu/" + "Panel_7/input_1").gameObject;
		InputField uiInputText2 = inputText2.GetComponent<InputField>();
		GameObject inputText3 = base.gameObject.transform.Find("Panel_menu/" + "Panel_7/input_2").gameObject;
		InputField uiInputText3 = inputText3.GetComponent<InputField>();
		GameObject inputText4 = base.gameObject.transform.Find("Panel_menu/" + "Panel_7/input_3").gameObject;
		InputField uiInputText4 = inputText4.GetComponent<InputField>();
		GameObject inputText5 = base.gameObject.transform.Find("Panel_menu/" + "Panel_7/input_4").gameObject;
		InputField uiInputText5 = inputText5.GetComponent<InputField>();
		GameObject inputText6 = base.gameObject.transform.Find("Panel_menu/" + "Panel_7/input_5").gameObject;
		InputField uiInputText6 = inputText6.GetComponent<InputField>();
		GameObject inputText7 = base.gameObject.transform.Find("Panel_menu/" + "Panel_7/input_6").gameObject;
		InputField uiInputText7 = inputText7.GetComponent<InputField>();
		GameObject inputText8 = base.gameObject.transform.Find("Panel_menu/" + "Panel_7/input_7").gameObject;
		InputField uiInputText8 = inputText8.GetComponent<InputField>();
		GameObject inputText9 = base.gameObject.transform.Find("Panel_menu/" + "Panel_7/input_8").gameObject;
		InputField uiInputText9 = inputText9.GetComponent<InputField>();
		GameObject inputText10 = base.gameObject.transform.Find("Panel_menu/" + "Panel_7/input_9").gameObject;
		InputField uiInputText10 = inputText10.GetComponent<InputField>();
		GameObject inputText11 = base.gameObject.transform.Find("Panel_menu/" + "Panel_7/input_10").gameObject;
		InputField uiInputText11 = inputText11.GetComponent<InputField>();
		GameObject inputText12 = base.gameObject.transform.Find("Panel_menu/" + "Panel_7/input_11").gameObject;
		InputField uiInputText12 = inputText12.GetComponent<InputField>();
		GameObject inputText13 = base.gameObject.transform.Find("Panel_menu/" + "Panel_7/input_12").gameObject;
		InputField uiInputText13 = inputText13.GetComponent<InputField>();
		GameObject Des = base.gameObject.transform.Find("Panel_menu/" + "Panel_7/input_des").gameObject;
		InputField uiDes = Des.GetComponent<InputField>();
		GameObject tog1 = base.gameObject.transform.Find("Panel_menu/" + "Panel_7/Toggle_1").gameObject;
		GameObject tog2 = base.gameObject.transform.Find("Panel_menu/" + "Panel_7/Toggle_2").gameObject;
		Toggle uiTog1 = tog1.GetComponent<Toggle>();
		Toggle uiTog2 = tog2.GetComponent<Toggle>();

		string[] lineArray = data.Split('\t');
		// Column 2 must be numeric or int.Parse throws. The dropdown shows type + 1, so type "0"
		// selects entry 1, and entry 0 is kept for the blank form.
		int type = int.Parse(lineArray[2]);
		uiDrop1.value = type + 1;
		uiInputText1.text = lineArray[0];
		string des = lineArray[1];
		uiDes.text = des;
		string isImportant = lineArray[3];
		uiTog1.isOn = isImportant == "0" ? false:true;
		string param1 = lineArray[4];
		uiInputText2.text = param1;
		string param2 = lineArray[5];
		uiInputText3.text = param2;
		string param3 = lineArray[6];
		uiTog2.isOn = param3 == "0" ? false:true;
		string param4 = lineArray[7];
		uiInputText12.text = param4;
		string param5 = lineArray[8];
		uiInputText13.text = param5;
		string param6 = lineArray[9];
		uiInputText4.text = param6;
		string param7 = lineArray[10];
		uiInputText5.text = param7;
		string param8 = lineArray[11];
		uiInputText6.text = param8;
		string param9 = lineArray[12];
		uiInputText7.text = param9;
		string param10 = lineArray[13];
		uiInputText8.text = param10;
		string param11 = lineArray[14];
		uiInputText9.text = param11;
		string param12 = lineArray[15];
		uiInputText10.text = param12;
		string param13 = lineArray[16];
		uiInputText11.text = param13;
	}

	/// <summary>
	/// Blanks the event form and clears the slot selection (eventIndex -1), so the move buttons
	/// need a new slot click.
	/// </summary>
	void initEventInfo(bool isNew = false) {
		GameObject dropDown1 = base.gameObject.transform.Find("Panel_menu/" + "Panel_7/Dropdown").gameObject;
		Dropdown uiDrop1 = dropDown1.GetComponent<Dropdown>();
		GameObject inputText1 = base.gameObject.transform.Find("Panel_menu/" + "Panel_7/input_id").gameObject;
		InputField uiInputText1 = inputText1.GetComponent<InputField>();
		GameObject inputText2 = base.gameObject.transform.Find("Panel_menu/" + "Panel_7/input_1").gameObject;
		InputField uiInputText2 = inputText2.GetComponent<InputField>();
		GameObject inputText3 = base.gameObject.transform.Find("Panel_menu/" + "Panel_7/input_2").gameObject;
		InputField uiInputText3 = inputText3.GetComponent<InputField>();
		GameObject inputText4 = base.gameObject.transform.Find("Panel_menu/" + "Panel_7/input_3").gameObject;
		InputField uiInputText4 = inputText4.GetComponent<InputField>();
		GameObject inputText5 = base.gameObject.transform.Find("Panel_menu/" + "Panel_7/input_4").gameObject;
		InputField uiInputText5 = inputText5.GetComponent<InputField>();
		GameObject inputText6 = base.gameObject.transform.Find("Panel_menu/" + "Panel_7/input_5").gameObject;
		InputField uiInputText6 = inputText6.GetComponent<InputField>();
		GameObject inputText7 = base.gameObject.transform.Find("Panel_menu/" + "Panel_7/input_6").gameObject;
		InputField uiInputText7 = inputText7.GetComponent<InputField>();
		GameObject inputText8 = base.gameObject.transform.Find("Panel_menu/" + "Panel_7/input_7").gameObject;
		InputField uiInputText8 = inputText8.GetComponent<InputField>();
		GameObject inputText9 = base.gameObject.transform.Find("Panel_menu/" + "Panel_7/input_8").gameObject;
		InputField uiInputText9 = inputText9.GetComponent<InputField>();
		GameObject inputText10 = base.gameObject.transform.Find("Panel_menu/" + "Panel_7/input_9").gameObject;
		InputField uiInputText10 = inputText10.GetComponent<InputField>();
		GameObject inputText11 = base.gameObject.transform.Find("Panel_menu/" + "Panel_7/input_10").gameObject;
		InputField uiInputText11 = inputText11.GetComponent<InputField>();
		GameObject inputText12 = base.gameObject.transform.Find("Panel_menu/" + "Panel_7/input_11").gameObject;
		InputField uiInputText12 = inputText12.GetComponent<InputField>();
		GameObject inputText13 = base.gameObject.transform.Find("Panel_menu/" + "Panel_7/input_12").gameObject;
		InputField uiInputText13 = inputText13.GetComponent<InputField>();
		GameObject Des = base.gameObject.transform.Find("Panel_menu/" + "Panel_7/input_des").gameObject;
		InputField uiDes = Des.GetComponent<InputField>();
		GameObject tog1 = base.gameObject.transform.Find("Panel_menu/" + "Panel_7/Toggle_1").gameObject;
		GameObject tog2 = base.gameObject.transform.Find("Panel_menu/" + "Panel_7/Toggle_2").gameObject;
		Toggle uiTog1 = tog1.GetComponent<Toggle>();
		Toggle uiTog2 = tog2.GetComponent<Toggle>();

		uiInputText1.text = "-1";
		uiDrop1.value = 0;
		uiDes.text = string.Empty;
		uiTog1.isOn = false;
		uiInputText2.text = "0";
		uiInputText3.text = "0";
		uiTog2.isOn = false;
		uiInputText12.text = "文本";
		uiInputText13.text = "文本";
		uiInputText4.text = "-1";
		uiInputText5.text = "-1";
		uiInputText6.text = "-1";
		uiInputText7.text = "-1";
		uiInputText8.text = "-1";
		uiInputText9.text = "-1";
		uiInputText10.text = "-1";
		uiInputText11.text = "-1";
		cutEventBar(-1);
		eventIndex = -1;
	}

	int getNewEventID() {
		int id = 100000;
		string[] lineArray = new string[]{string.Empty};
		for (int i = 0; i < storyEventLines.Count; i++) {
			lineArray = storyEventLines[i].Split('\t');
			int idIndex = 0;
			if (idIndex != -1 && int.Parse(lineArray[idIndex]) < id) {
				id = int.Parse(lineArray[idIndex]);
			}
		}
		return id;
	}

	/// <summary>
	/// Also sets eventIndex, so highlighting a slot selects it for the move buttons.
	/// </summary>
	public void cutEventBar(int index) {
		eventIndex = index;
		for (int i = 0; i < 10; i++) {
			GameObject scene = base.gameObject.transform.Find("Panel_menu/" + "Panel_7/Event_" + (i + 1)).gameObject;
			Button btn = scene.GetComponent<Button>();
			Color c;
			c = new Color();
			if (index == (i + 1)) {
				c.r = 223;
				c.g = 223;
				c.b = 0;
			} else {
				c.r = 255;
				c.g = 255;
				c.b = 255;
			}
			c.a = 1;
			btn.image.color = c;
		}
	}

	/// <summary>
	/// Writes panel 8's inputs and toggles into columns 12, 14 and 42 and columns 13, 41, 43 and 44
	/// of the selected row, with toggles stored as "1" or "0". These are the same pairs
	/// showMenuSubPanelData case 8 reads. The menu closes afterwards.
	/// </summary>
	public void saveAdditionalInfo() {
		GameObject inputText1 = base.gameObject.transform.Find("Panel_menu/" + "Panel_8/input_1").gameObject;
		GameObject inputText2 = base.gameObject.transform.Find("Panel_menu/" + "Panel_8/input_2").gameObject;
		GameObject inputText3 = base.gameObject.transform.Find("Panel_menu/" + "Panel_8/input_3").gameObject;
		InputField uiInputText1 = inputText1.GetComponent<InputField>();
		InputField uiInputText2 = inputText2.GetComponent<InputField>();
		InputField uiInputText3 = inputText3.GetComponent<InputField>();
		GameObject tog1 = base.gameObject.transform.Find("Panel_menu/" + "Panel_8/Toggle_1").gameObject;
		GameObject tog2 = base.gameObject.transform.Find("Panel_menu/" + "Panel_8/Toggle_2").gameObject;
		GameObject tog3 = base.gameObject.transform.Find("Panel_menu/" + "Panel_8/Toggle_3").gameObject;
		GameObject tog4 = base.gameObject.transform.Find("Panel_menu/" + "Panel_8/Toggle_4").gameObject;
		Toggle uiTog1 = tog1.GetComponent<Toggle>();
		Toggle uiTog2 = tog2.GetComponent<Toggle>();
		Toggle uiTog3 = tog3.GetComponent<Toggle>();
		Toggle uiTog4 = tog4.GetComponent<Toggle>();

		storyBarData temp = new storyBarData();
		temp.Enviroment = uiInputText1.text;
		temp.EnviromentSwitchMode = uiTog1.isOn ? "1" : "0";
		temp.StoryModel = uiInputText2.text;
		temp.DefaultCanMove = uiTog2.isOn ? "1" : "0";
		temp.StoryFlag_Enter = uiInputText3.text;
		temp.SkipStop = uiTog3.isOn ? "1" : "0";
		temp.SyncFlag = uiTog4.isOn ? "1" : "0";

		writeStoryByID("杂项", currentStoryRowID, temp);
		showStoryDataByPage(currentPage, true);
		showMessagePanel("杂项数据保存成功！");
		closeMenuPanel();
	}

	public void dialoguePanelFunBtnClick(int index) {
		if (index == 1) { // 创建事件
			createEventByDailogue();
		}
		if (index == 3) { // 刷新语音ID
			refreshSoundID();
		}
		if (index == 5) { // 添加项
			addDailogueDataByID();
		}
		if (index == 6) { // 保存数据
			saveDailogueDataByID();
		}
		if (index == 7) { // 删除项
			delDailogueDataByID();
		}
	}

	/// <summary>
	/// Needs both a dialogue and a story selection. It opens the event sub-panel through the same
	/// string handler a click uses and blanks the form. It then pre-fills the id from the dialogue
	/// line's column 0 and the description from its column 14. Nothing is stored until
	/// saveEventClick.
	/// </summary>
	public void createEventByDailogue() {
		if (selectDailogueIndex == -1 || selectIndex == -1) {
			return;
		}
		// 直接生成一个事件数据，然后再做更改。
		storyBarClickHandler("2,7," + selectIndex.ToString()); // 打开事件分栏
		creatNewEventClick();
		GameObject dropDown1 = base.gameObject.transform.Find("Panel_menu/" + "Panel_7/Dropdown").gameObject;
		Dropdown uiDrop1 = dropDown1.GetComponent<Dropdown>();
		GameObject inputText1 = base.gameObject.transform.Find("Panel_menu/" + "Panel_7/input_id").gameObject;
		InputField uiInputText1 = inputText1.GetComponent<InputField>();
		GameObject Des = base.gameObject.transform.Find("Panel_menu/" + "Panel_7/input_des").gameObject;
		InputField uiDes = Des.GetComponent<InputField>();

		// Dropdown entry 1 is saved as type "0" by saveEventClick.
		uiDrop1.value = 1; // 对话
		string[] lineArray = currentDailoguePageData[selectDailogueIndex - 1].Split('\t');
		uiInputText1.text = lineArray[0];
		uiDes.text = lineArray[14];
	}

	/// <summary>
	/// Inserts a placeholder dialogue line directly after the selected one, with id "0" and fixed
	/// default values in every column. refreshSoundID can renumber it from the selection.
	/// </summary>
	public void addDailogueDataByID() {
		if (selectDailogueIndex == -1) {
			return;
		}
		int totalOffset = 6;
		int pageNum = 6;
		// Dialogue list index, 6 + (slot - 1) + 6 * (page - 1): page 3, slot 2 gives 6 + 1 + 12 =
		// 19, so the new line goes to 20.
		string[] lineArray = storyContentLines[totalOffset + (selectDailogueIndex - 1) + pageNum * (currentDailoguePage - 1)].Split('\t');
		int id = 0;
		if (id != -1 && lineArray[id] == currentDailogueRowID) {
			lineArray[0] = "0";
			lineArray[1] = "缺少的事件占位专用";
			lineArray[2] = "-1";
			lineArray[3] = "-1";
			lineArray[4] = "1";
			lineArray[5] = "-1";
			lineArray[6] = "-1";
			lineArray[7] = "-1";
			lineArray[8] = "-1";
			lineArray[9] = "1";
			lineArray[10] = "-1";
			lineArray[11] = "-1";
			lineArray[12] = "？？？";
			lineArray[13] = "？？？";
			lineArray[14] = "【【【缺少事件占位专用】】】";
			lineArray[15] = "4";
			lineArray[16] = "0";
			lineArray[17] = "-1";
			lineArray[18] = "-1";
			storyContentLines.Insert(totalOffset + (selectDailogueIndex - 1) + pageNum * (currentDailoguePage - 1) + 1,string.Join("\t",lineArray));
		}
		showDailogueDataByPage(currentDailoguePage,true);
		showMessagePanel("插入新行完成！");
	}

	/// <summary>
	/// Removes the selected dialogue line if its id still matches, then clears the selection.
	/// </summary>
	public void delDailogueDataByID() {

		if (selectDailogueIndex == -1) {
			return;
		}
		int totalOffset = 6;
		int pageNum = 6;
		string[] lineArray = storyContentLines[totalOffset + (selectDailogueIndex - 1) + pageNum * (currentDailoguePage - 1)].Split('\t');
		int id = 0;
		if (id != -1 && lineArray[id] == currentDailogueRowID) {
			storyContentLines.RemoveAt(totalOffset + (selectDailogueIndex - 1) + pageNum * (currentDailoguePage - 1));
		}
		showDailogueDataByPage(currentDailoguePage);
		showMessagePanel("删除选中行完成！");

	}

	/// <summary>
	/// Copies the selected bar's inputs back into its line. Inputs 3 and 8 show role names looked
	/// up from columns 2 and 7 and are not saved. Columns 1, 12 and 13 keep their values. The
	/// toggles go to columns 4 and 9 as "1" or "0".
	/// </summary>
	public void saveDailogueDataByID() {
		if (selectDailogueIndex == -1) {
			return;
		}
		int totalOffset = 6;
		int pageNum = 6;
		string[] lineArray = storyContentLines[totalOffset + (selectDailogueIndex - 1) + pageNum * (currentDailoguePage - 1)].Split('\t');
		int id = 0;
		if (id != -1 && lineArray[id] == currentDailogueRowID) {
			GameObject inputText1 = base.gameObject.transform.Find("Panel_dialogue/" + "Panel_" + (selectDailogueIndex) + "/input_1").gameObject;
			GameObject inputText2 = base.gameObject.transform.Find("Panel_dialogue/" + "Panel_" + (selectDailogueIndex) + "/input_2").gameObject;
			GameObject inputText3 = base.gameObject.transform.Find("Panel_dialogue/" + "Panel_" + (selectDailogueIndex) + "/input_3").gameObject;
			GameObject inputText4 = base.gameObject.transform.Find("Panel_dialogue/" + "Panel_" + (selectDailogueIndex) + "/input_4").gameObject;
			GameObject inputText5 = base.gameObject.transform.Find("Panel_dialogue/" + "Panel_" + (selectDailogueIndex) + "/input_5").gameObject;
			GameObject inputText6 = base.gameObject.transform.Find("Panel_dialogue/" + "Panel_" + (selectDailogueIndex) + "/input_6").gameObject;
			GameObject inputText7 = base.gameObject.transform.Find("Panel_dialogue/" + "Panel_" + (selectDailogueIndex) + "/input_7").gameObject;
			GameObject inputText8 = base.gameObject.transform.Find("Panel_dialogue/" + "Panel_" + (selectDailogueIndex) + "/input_8").gameObject;
			GameObject inputText9 = base.gameObject.transform.Find("Panel_dialogue/" + "Panel_" + (selectDailogueIndex) + "/input_9").gameObject;
			GameObject inputText10 = base.gameObject.transform.Find("Panel_dialogue/" + "Panel_" + (selectDailogueIndex) + "/input_10").gameObject;
			GameObject inputText11 = base.gameObject.transform.Find("Panel_dialogue/" + "Panel_" + (selectDailogueIndex) + "/input_11").gameObject;
			GameObject inputText12 = base.gameObject.transform.Find("Panel_dialogue/" + "Panel_" + (selectDailogueIndex) + "/input_12").gameObject;
			GameObject inputText13 = base.gameObject.transform.Find("Panel_dialogue/" + "Panel_" + (selectDailogueIndex) + "/input_13").gameObject;
			GameObject inputText14 = base.gameObject.transform.Find("Panel_dialogue/" + "Panel_" + (selectDailogueIndex) + "/input_14").gameObject;
			GameObject inputText15 = base.gameObject.transform.Find("Panel_dialogue/" + "Panel_" + (selectDailogueIndex) + "/input_15").gameObject;
			GameObject inputText16 = base.gameObject.transform.Find("Panel_dialogue/" + "Panel_" + (selectDailogueIndex) + "/input_16").gameObject;
			GameObject togBtn_1 = base.gameObject.transform.Find("Panel_dialogue/" + "Panel_" + (selectDailogueIndex) + "/Toggle_1").gameObject;
			GameObject togBtn_2 = base.gameObject.transform.Find("Panel_dialogue/" + "Panel_" + (selectDailogueIndex) + "/Toggle_2").gameObject;
			InputField uiInputText1 = inputText1.GetComponent<InputField>();
			InputField uiInputText2 = inputText2.GetComponent<InputField>();
			InputField uiInputText3 = inputText3.GetComponent<InputField>();
			InputField uiInputText4 = inputText4.GetComponent<InputField>();
			InputField uiInputText5 = inputText5.GetComponent<InputField>();
			InputField uiInputText6 = inputText6.GetComponent<InputField>();
			InputField uiInputText7 = inputText7.GetComponent<InputField>();
			InputField uiInputText8 = inputText8.GetComponent<InputField>();
			InputField uiInputText9 = inputText9.GetComponent<InputField>();
			InputField uiInputText10 = inputText10.GetComponent<InputField>();
			InputField uiInputText11 = inputText11.GetComponent<InputField>();
			InputField uiInputText12 = inputText12.GetComponent<InputField>();
			InputField uiInputText13 = inputText13.GetComponent<InputField>();
			InputField uiInputText14 = inputText14.GetComponent<InputField>();
			InputField uiInputText15 = inputText15.GetComponent<InputField>();
			InputField uiInputText16 = inputText16.GetComponent<InputField>();
			Toggle uiTog1 = togBtn_1.GetComponent<Toggle>();
			Toggle uiTog2 = togBtn_2.GetComponent<Toggle>();
			// id不可以大改，否则引用异常
			lineArray[0] = uiInputText1.text;
			lineArray[2] = uiInputText4.text;
			lineArray[3] = uiInputText5.text;
			lineArray[4] = uiTog1.isOn ? "1" : "0";
			lineArray[5] = uiInputText6.text;
			lineArray[6] = uiInputText7.text;
			lineArray[7] = uiInputText9.text;
			lineArray[8] = uiInputText10.text;
			lineArray[9] = uiTog2.isOn ? "1" : "0";
			lineArray[10] = uiInputText11.text;
			lineArray[11] = uiInputText12.text;
			lineArray[14] = uiInputText2.text;
			lineArray[15] = uiInputText13.text;
			lineArray[16] = uiInputText15.text;
			lineArray[17] = uiInputText14.text;
			lineArray[18] = uiInputText16.text;
			storyContentLines[totalOffset + (selectDailogueIndex - 1) + pageNum * (currentDailoguePage - 1)] = string.Join("\t",lineArray);
		}
		// isCut false clears the selection, so the next dialogue edit needs a new click.
		showDailogueDataByPage(currentDailoguePage);
		showMessagePanel("保存选中行完成！");
	}

	/// <summary>
	/// 1-based slot of the selected dialogue bar, or -1. Only cutDailogueBar sets it.
	/// </summary>
	public int selectDailogueIndex = -1;
	public List<string> currentDailoguePageData = new List<string>();
	/// <summary>
	/// 1-based dialogue page, used by every dialogue edit to find the selected line.
	/// </summary>
	public int currentDailoguePage = 1;
	/// <summary>
	/// Six dialogue bars per page from storyContentLines[6 + i + 6 * (page - 1)] (i = 0 to 5), so
	/// the first six lines never appear. Inputs 3 and 8 show role names for the speaker ids in
	/// columns 2 and 7. currentDailoguePageData is rebuilt in slot order for desClickHandler.
	/// </summary>
	void showDailogueDataByPage(int page, bool isCut = false) {
		if (!isCut) {
			cutDailogueBar(-1);
		}
		int totalOffset = 6;
		int pageNum = 6;
		currentDailoguePageData.Clear();
		for (int i = 0; i < 6; i++) {
			GameObject inputText1 = base.gameObject.transform.Find("Panel_dialogue/" + "Panel_" + (i+1) + "/input_1").gameObject;
			GameObject inputText2 = base.gameObject.transform.Find("Panel_dialogue/" + "Panel_" + (i+1) + "/input_2").gameObject;
			GameObject inputText3 = base.gameObject.transform.Find("Panel_dialogue/" + "Panel_" + (i+1) + "/input_3").gameObject;
			GameObject inputText4 = base.gameObject.transform.Find("Panel_dialogue/" + "Panel_" + (i+1) + "/input_4").gameObject;
			GameObject inputText5 = base.gameObject.transform.Find("Panel_dialogue/" + "Panel_" + (i+1) + "/input_5").gameObject;
			GameObject inputText6 = base.gameObject.transform.Find("Panel_dialogue/" + "Panel_" + (i+1) + "/input_6").gameObject;
			GameObject inputText7 = base.gameObject.transform.Find("Panel_dialogue/" + "Panel_" + (i+1) + "/input_7").gameObject;
			GameObject inputText8 = base.gameObject.transform.Find("Panel_dialogue/" + "Panel_" + (i+1) + "/input_8").gameObject;
			GameObject inputText9 = base.gameObject.transform.Find("Panel_dialogue/" + "Panel_" + (i+1) + "/input_9").gameObject;
			GameObject inputText10 = base.gameObject.transform.Find("Panel_dialogue/" + "Panel_" + (i+1) + "/input_10").gameObject;
			GameObject inputText11 = base.gameObject.transform.Find("Panel_dialogue/" + "Panel_" + (i+1) + "/input_11").gameObject;
			GameObject inputText12 = base.gameObject.transform.Find("Panel_dialogue/" + "Panel_" + (i+1) + "/input_12").gameObject;
			GameObject inputText13 = base.gameObject.transform.Find("Panel_dialogue/" + "Panel_" + (i+1) + "/input_13").gameObject;
			GameObject inputText14 = base.gameObject.transform.Find("Panel_dialogue/" + "Panel_" + (i+1) + "/input_14").gameObject;
			GameObject inputText15 = base.gameObject.transform.Find("Panel_dialogue/" + "Panel_" + (i+1) + "/input_15").gameObject;
			GameObject inputText16 = base.gameObject.transform.Find("Panel_dialogue/" + "Panel_" + (i+1) + "/input_16").gameObject;
			GameObject togBtn_1 = base.gameObject.transform.Find("Panel_dialogue/" + "Panel_" + (i+1) + "/Toggle_1").gameObject;
			GameObject togBtn_2 = base.gameObject.transform.Find("Panel_dialogue/" + "Panel_" + (i+1) + "/Toggle_2").gameObject;
			InputField uiInputText1 = inputText1.GetComponent<InputField>();
			InputField uiInputText2 = inputText2.GetComponent<InputField>();
			InputField uiInputText3 = inputText3.GetComponent<InputField>();
			InputField uiInputText4 = inputText4.GetComponent<InputField>();
			InputField uiInputText5 = inputText5.GetComponent<InputField>();
			InputField uiInputText6 = inputText6.GetComponent<InputField>();
			InputField uiInputText7 = inputText7.GetComponent<InputField>();
			InputField uiInputText8 = inputText8.GetComponent<InputField>();
			InputField uiInputText9 = inputText9.GetComponent<InputField>();
			InputField uiInputText10 = inputText10.GetComponent<InputField>();
			InputField uiInputText11 = inputText11.GetComponent<InputField>();
			InputField uiInputText12 = inputText12.GetComponent<InputField>();
			InputField uiInputText13 = inputText13.GetComponent<InputField>();
			InputField uiInputText14 = inputText14.GetComponent<InputField>();
			InputField uiInputText15 = inputText15.GetComponent<InputField>();
			InputField uiInputText16 = inputText16.GetComponent<InputField>();
			Toggle uiTog1 = togBtn_1.GetComponent<Toggle>();
			Toggle uiTog2 = togBtn_2.GetComponent<Toggle>();

			// A slot is hidden when its line would lie past the end. With 14 lines, page 2 shows
			// only index 6 + 0 + 6 = 12 and index 13.
			if (totalOffset + (i + 1) + pageNum * (page - 1) > storyContentLines.Count) {
				GameObject storyBar = base.gameObject.transform.Find("Panel_dialogue/Panel_" + (i+1)).gameObject;
				storyBar.SetActive(false);
			} else {
				GameObject storyBar = base.gameObject.transform.Find("Panel_dialogue/Panel_" + (i+1)).gameObject;
				storyBar.SetActive(true);
				string[] lineArray = storyContentLines[totalOffset + i + pageNum * (page - 1)].Split('\t');

				uiInputText1.text = lineArray[0];
				uiInputText2.text = lineArray[14];

				uiInputText3.text = getRoleNameByID(lineArray[2]);
				uiInputText4.text = lineArray[2];
				uiInputText5.text = lineArray[3];
				string lIsOn = lineArray[4];
				uiInputText6.text = lineArray[5];
				uiInputText7.text = lineArray[6];
				uiInputText8.text = getRoleNameByID(lineArray[7]);
				uiInputText9.text = lineArray[7];
				uiInputText10.text = lineArray[8];
				string rIsOn = lineArray[9];
				uiInputText11.text = lineArray[10];
				uiInputText12.text = lineArray[11];
				uiInputText13.text = lineArray[15];
				uiInputText14.text = lineArray[17];
				uiInputText15.text = lineArray[16];
				uiInputText16.text = lineArray[18];

				uiTog1.isOn = lineArray[4]=="0" ? false:true;
				uiTog2.isOn = lineArray[9]=="0" ? false:true;

				currentDailoguePageData.Add(storyContentLines[totalOffset + i + pageNum * (page - 1)]);
			}
			
		}
		GameObject pageInput = base.gameObject.transform.Find("Panel_dialogue/pageInput").gameObject;
		InputField uiPageInput = pageInput.GetComponent<InputField>();
		uiPageInput.text = currentDailoguePage.ToString();
		GameObject pageTxt = base.gameObject.transform.Find("Panel_dialogue/totalPageTxt").gameObject;
		Text uiTextPage = pageTxt.GetComponent<Text>();
		// Page count is (Count - 6) / 6 + 1; for example, 20 lines give 14 / 6 + 1 = 3.
		uiTextPage.text = ((storyContentLines.Count - totalOffset)/pageNum + 1).ToString();
	}

	/// <summary>
	/// Renumbers column 0 of every dialogue line after the selected one as the selected id + 1, + 2
	/// and so on, keeping any '#' prefix. No other column changes. The selected id must be plain
	/// digits for int.Parse.
	/// </summary>
	public void refreshSoundID() {
		if (selectDailogueIndex == -1) {
			return;
		}
		bool isSelectedDailogue = false;
		int offsetID = 0;
		for (int i = 0; i < storyContentLines.Count; i++) {
			string[] lineArray = storyContentLines[i].Split('\t');
			int id = 0; // story id
			if (id != -1) {
				if (isSelectedDailogue) {
					offsetID++;
					if (lineArray[id].IndexOf("#") != -1) {
        				lineArray[id] = "#" + (int.Parse(currentDailogueRowID) + offsetID).ToString();
					} else {
						lineArray[id] = (int.Parse(currentDailogueRowID) + offsetID).ToString();
					}
					storyContentLines[i] = string.Join("\t",lineArray);
				}
				if (lineArray[id] == currentDailogueRowID) {
					isSelectedDailogue = true;
				}
			}
		}
		showDailogueDataByPage(currentDailoguePage,true);
		showMessagePanel("从选中当前行刷id完成！");
	}

	/// <summary>
	/// Sets selectDailogueIndex and shows the highlight only on that slot (alpha 1); -1 clears it.
	/// </summary>
	public void cutDailogueBar(int index) {
		selectDailogueIndex = index;
		for (int i = 0; i < 6; i++) {
			GameObject panel = base.gameObject.transform.Find("Panel_dialogue/Panel_" + (i+1) + "/panel_btn").gameObject;
			Button btn = panel.GetComponent<Button>();
			Color c;
			c = new Color();
			c.r = 223;
			c.g = 223;
			c.b = 0;
			if ((index - 1) == i) {
				c.a = 1;
			} else {
				c.a = 0;
			}
			btn.image.color = c;
		}
	}

	public void preBtnClick_dailogue() {
		if (currentDailoguePage >= 2) {
			currentDailoguePage --;
			showDailogueDataByPage(currentDailoguePage);
		}
	}

	/// <summary>
	/// Stops at (Count - 6) / 6 + 1, the same total shown in the page text.
	/// </summary>
	public void nextBtnClick_dailogue() {
		int pageNum = 6;
		int totalPage = (storyContentLines.Count - 6)/pageNum + 1;
		if (currentDailoguePage < totalPage) {
			currentDailoguePage ++;
			showDailogueDataByPage(currentDailoguePage);
		}
	}

	public void goPageBtnClick_dailogue() {
		GameObject inputText1 = base.gameObject.transform.Find("Panel_dialogue/" + "pageInput").gameObject;
		InputField uiInputText1 = inputText1.GetComponent<InputField>();
		// Accepts a typed page up to the last page. int.Parse throws FormatException on
		// non-numeric text.
		if (int.Parse(uiInputText1.text) <= (storyContentLines.Count - 6)/6 + 1) {
			currentDailoguePage = int.Parse(uiInputText1.text);
			showDailogueDataByPage(currentDailoguePage);
		}

	}

	public void closeMenuPanel() {
		GameObject menu = base.gameObject.transform.Find("Panel_menu").gameObject;
		menu.SetActive(false);
	}

	/// <summary>
	/// Records the state in isOpen so searchStoryRowByDesc can toggle it.
	/// </summary>
	public void openCloseSearchPanel(bool _isOpen) {
		isOpen = _isOpen;
		GameObject menu = base.gameObject.transform.Find("Panel_search").gameObject;
		menu.SetActive(isOpen);
	}

	/// <summary>
	/// Finds the first story line whose description column contains the typed text, including lines
	/// above the first page. It jumps to that line's page and selects it. An empty search only
	/// closes the panel.
	/// </summary>
	public void searchDes() {
		GameObject searchBar = base.gameObject.transform.Find("Panel_search/" + "inputSearch").gameObject;
		InputField uiInputText = searchBar.GetComponent<InputField>();
		string des = uiInputText.text;
		if (des == string.Empty) {
			openCloseSearchPanel(false);
			return;
		}
		for (int i = 0; i < story_lines.Count; i++) {
			string[] lineArray = story_lines[i].Split('\t');
			int descIndex = 1; // story des
			if (descIndex != -1 && lineArray[descIndex].IndexOf(des) != -1) {
				// Line i sits on page (i - 4) / 6 + 1 at slot i - 4 - 6 * (page - 1), where slot 0
				// means slot 6 of the previous page. For example, i = 10 gives page 2, slot 0,
				// which becomes page 1, slot 6 (5 + 5 = 10).
				int targetPage = (i - 4)/6 + 1;
				int targetPos = i - 4 - (targetPage - 1) * 6;
				if (targetPos == 0) {
					targetPage --;
					targetPos = 6;
				}
				currentPage = targetPage;
				showStoryDataByPage(targetPage);
				// Selects through storyBarClickHandler type 1, so currentStoryRowID is set exactly
				// as a click would set it.
				storyBarClickHandler("1,0," + targetPos.ToString());
				openCloseSearchPanel(false);
				showMessagePanel("搜索完成！");
				return;
			}
		}
		openCloseSearchPanel(false);
	}

	/// <summary>
	/// Shows content in the message panel, which stays visible until closeMessagePanel runs.
	/// </summary>
	public void showMessagePanel(string content) {
		GameObject panel = base.gameObject.transform.Find("Panel_message").gameObject;
		GameObject text = base.gameObject.transform.Find("Panel_message/messageTxt").gameObject;
		Text uiTextComponent = text.GetComponent<Text>(); 

		panel.SetActive(true);
		uiTextComponent.text = content;
	}

	public void closeMessagePanel() {
		GameObject panel = base.gameObject.transform.Find("Panel_message").gameObject;
		panel.SetActive(false);
	}

	public void preBtnClick() {
		if (currentPage >= 2) {
			currentPage --;
			showStoryDataByPage(currentPage);
		}
	}

	public void nextBtnClick() {
		int pageNum = 6;
		// Last page is (Count - 5) / 6 + 1, the same count shown in the page text.
		int totalPage = (story_lines.Count - 5)/pageNum + 1;
		if (currentPage < totalPage) {
			currentPage ++;
			showStoryDataByPage(currentPage);
		}
	}

	/// <summary>
	/// Jumps to the typed page if it is not past the last page. int.Parse throws FormatException on
	/// non-numeric text.
	/// </summary>
	public void goPageBtnClick() {
		GameObject inputText1 = base.gameObject.transform.Find("Panel/" + "pageInput").gameObject;
		InputField uiInputText1 = inputText1.GetComponent<InputField>();
		if (int.Parse(uiInputText1.text) <= (story_lines.Count -5)/6 + 1) {
			currentPage = int.Parse(uiInputText1.text);
			showStoryDataByPage(currentPage);
		}

	}

	/// <summary>
	/// Central writer for the story-row menus. It finds the selected row by page and slot, then
	/// replaces only the columns that belong to menuName; storyBarData fields for other menus are
	/// ignored. The menuName keys must match the literal strings the callers pass. A mismatched id
	/// or an unknown key leaves story_lines unchanged without any message.
	/// </summary>
	void writeStoryByID(string menuName, string lineID, storyBarData data) {
		int totalOffset = 5;
		int pageNum = 6;
		string[] lineArray = story_lines[totalOffset + (selectIndex - 1) + pageNum * (currentPage - 1)].Split('\t');
		int id = 0;
		// The row at the selected slot must still carry lineID. Callers pass currentStoryRowID,
		// and saveID passes it before changing it.
		if (id != -1 && lineArray[id] == lineID) {
			switch(menuName) {
				case "编号" :
					lineArray[0] = data.Id;
					lineArray[8] = data.Branch1;
					lineArray[9] = data.Branch2;
					lineArray[10] = data.Branch3;
					break;
				case "描述" :
					lineArray[1] = data.Desc;
					break;
				case "场景" :
					lineArray[2] = data.SceneID;
					break;
				case "player位置"	:
					lineArray[15] = data.PlayerPosX;
					lineArray[16] = data.PlayerPosZ;
					lineArray[17] = data.PlayerRot;
					break;
				case "cfg" :
					lineArray[3] = data.CameraCfgID;
					break;
				case "音乐" :
					lineArray[7] = data.SoundID;
					break;
				case "NPC" :
					lineArray[18] = data.StroyNPC_1;
					lineArray[20] = data.StroyNPC_2;
					lineArray[22] = data.StroyNPC_3;
					lineArray[24] = data.StroyNPC_4;
					lineArray[26] = data.StroyNPC_5;
					lineArray[28] = data.StroyNPC_6;
					break;
				case "事件" :
					lineArray[31] = data.EventID_1;
					lineArray[32] = data.EventID_2;
					lineArray[33] = data.EventID_3;
					lineArray[34] = data.EventID_4;
					lineArray[35] = data.EventID_5;
					lineArray[36] = data.EventID_6;
					lineArray[37] = data.EventID_7;
					lineArray[38] = data.EventID_8;
					lineArray[39] = data.EventID_9;
					lineArray[40] = data.EventID_10;
					break;
				case "杂项" :
					lineArray[12] = data.Enviroment;
					lineArray[13] = data.EnviromentSwitchMode;
					lineArray[14] = data.StoryModel;
					lineArray[41] = data.DefaultCanMove;
					lineArray[43] = data.SkipStop;
					lineArray[44] = data.SyncFlag;
					lineArray[42] = data.StoryFlag_Enter;
					break;
			}
			story_lines[totalOffset + (selectIndex - 1) + pageNum * (currentPage - 1)] = string.Join("\t",lineArray);
		}
	}

}
