/*
 * Owns the wine activity window and switches between its home and play pages, showing one while
 * hiding the other. The static Inst is set while the object is enabled and null otherwise, so
 * callers check it first. Disabling also tells MonthActivityController that the sub-activity
 * closed.
 */
using UnityEngine;
using Games.Table;

public class MonthWineController : MonoBehaviour
{
    private static MonthWineController m_Inst;
    public static MonthWineController Inst
    {
        get
        {
            return m_Inst;
        }
    }

    public MonthWineHomePage homePage;
    public MonthWinePlayPage playPage;

    void OnEnable()
    {
        m_Inst = this;
    }

    void Start()
    {
        PlayerPreferenceData.WriteOpenMonthWineUITime();
    }

    void OnDisable()
    {
        m_Inst = null;

        if (MonthActivityController.Instance != null)
        {
            MonthActivityController.Instance.HandleSubActivityClose();
        }
    }

    public void Show(bool bShowHome)
    {
        gameObject.SetActive(true);
        if (bShowHome)
        {
            ShowHomePage();
        }
        else
        {
            ShowPlayPage();
        }
        // Opening the window in either mode clears the pool's home-page flag.
        GameManager.PlayerDataPool.ShowMonthWineHome = false;
    }

    public void Exit()
    {
        gameObject.SetActive(false);
    }

    public void ShowHomePage()
    {
        playPage.Hide();
        homePage.Show();
    }

    public void ShowPlayPage()
    {
        homePage.Hide();
        playPage.Show();
    }
}
