/*
 * One row of the job picker: Init shows it with a job name, and OnClickJob reports the stored job
 * id to whoever set OnChooseJob.
 */
using UnityEngine;
using Games.Table;

public class UIGuildJobSetItem : MonoBehaviour {
	public delegate void OnChooseItem(int nJob);
	public OnChooseItem OnChooseJob;
	// Comp
	public UILabel m_JobName;

	// Var
	// 职务ID
	private int m_nJob;

	public void Init(int nJob, string strJobName) {
		gameObject.SetActive(true);
		m_JobName.text = strJobName;
		m_nJob = nJob;
	}

	public void OnClickJob() {
		if (OnChooseJob != null) OnChooseJob(m_nJob);
	}
}
