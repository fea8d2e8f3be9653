/*
 * Defines string names for character bind points and gives 18 of them a fixed index through the
 * Points array, which PointIndex searches.
 */
using UnityEngine;

namespace Games.GlobeDefine
{
    public class CharBindPoint
    {
        public const string CenterPoint = "CenterPoint";               //中心点
        public const string BackPoint = "BackPoint";                  //后背   血条相关 
        public const string HeadPoint = "HeadPoint";                  //头顶   头像血条相关
        public const string LHandPoint = "LHandPoint";                //左手   武器相对于这个点来略微调整
        public const string RHandPoint = "RHandPoint";                //右手   武器相对于这个点来略微调整
        public const string LFootPoint = "LFootPoint";                //左脚
        public const string RFootPoint = "RFootPoint";                //右脚 
        public const string WeaponL = "WeaponL";                      //左武器
        public const string WeaponR = "WeaponR";                      //右武器
        public const string Neck="Neck";                           //脖子
        public const string EffectPoint="EffectPoint" ;            //覆盖在身体正中央的点
        public const string ModelRoot="ModelRoot";                     //模型中心点 高度为0 
        public const string LForeArmPoint = "LForeArmPoint";          //左肘
        public const string RForeArmPoint = "RForeArmPoint";          //右肘
        public const string LCalfPoint    = "LCalfPoint";             //左膝
        public const string RCalfPoint    = "RCalfPoint";             //右膝
        public const string HeightPoint   = "HeightPoint";            //高度指示点
        public const string HeadInfoPoint = "HeadInfoPoint";          //头顶气泡
        /// <summary>
        /// Dummy001 and Dummy002 are listed in Points and take indices 16 and 17.
        /// </summary>
        public const string Dummy001   = "Dummy001";                  //暂挂001
        public const string Dummy002 =  "Dummy002";                   //暂挂002

        /// <summary>
        /// The array order defines every index PointIndex returns, from CenterPoint at 0 to
        /// Dummy002 at 17, so inserting or reordering entries shifts the indices of all later
        /// points. BackPoint and HeadInfoPoint aren't listed, so they have no index.
        /// </summary>
        public static string[] Points = new string[]{CenterPoint,
                                                     HeadPoint,                            //头顶
                                                     LHandPoint,                           //左手
                                                     RHandPoint,                           //右手
                                                     LFootPoint,                           //左脚
                                                     RFootPoint,                           //右脚
                                                     WeaponL,                              //左武器
                                                     WeaponR,                              //右武器
                                                     Neck,                                 //脖子
                                                     EffectPoint,                          //覆盖在身体正中央的点
                                                     ModelRoot,
                                                     LForeArmPoint,                        //左肘
                                                     RForeArmPoint,                        //右肘
                                                     LCalfPoint,                           //左膝
                                                     RCalfPoint,                           //右膝
                                                     HeightPoint,                          //高度指示点
                                                     Dummy001,
                                                     Dummy002,
                                                     };

        /// <summary>
        /// Linear search with ordinal, case-sensitive string equality. An unlisted name, a
        /// different case or null gives -1; for example, HeadPoint gives 1 and BackPoint gives -1.
        /// </summary>
        public static int PointIndex(string name)
        {
            // Points is a public static field that isn't readonly, so any reassignment or edit of
            // it changes the results here.
            for (int i = 0; i < Points.Length; i++)  
            {
                if (Points[i] == name)
                    return i;
            }
            return -1;
        }
    }
}
