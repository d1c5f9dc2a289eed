/*
 * Shows one pose object at a time with its matching button child and eases the camera toward the
 * active pose. Start gathers the children of Poses and the second child of each Btns child into
 * parallel lists, hiding them all; ChangePose swaps the shown pair by index; Update moves
 * cameraView each frame.
 */
using System.Collections.Generic;
using UnityEngine;

public enum POSE_TYPE
{
    mong,
    muchan,
    dui,
    tran
}

public class GameManager : MonoBehaviour
{
    private List<GameObject> listPoses;
    private List<GameObject> listBtn;
    public GameObject Poses;
    public GameObject Btns;
    private GameObject CurrentPose;
    private GameObject CurrentBtn;
    public Transform cameraView;

    // Start is called before the first frame update
    void Start()
    {
        listPoses = new List<GameObject>();
        listBtn = new List<GameObject>();
        for (int i = 0; i < Poses.transform.childCount; i++)
        {
            listPoses.Add(Poses.transform.GetChild(i).gameObject);
            Poses.transform.GetChild(i).gameObject.SetActive(false);
        }
        for (int i = 0; i < Btns.transform.childCount; i++)
        {
            // Each Btns child needs at least two children, and both lists must share one order,
            // since one index picks from both.
            listBtn.Add(Btns.transform.GetChild(i).GetChild(1).gameObject);
        }

        // Btn들 임시 비활성화
        for (int i = 0; i < listBtn.Count; i++)
        {
            listBtn[i].SetActive(false);
        }
    }

    // Update is called once per frame
    void Update()
    {
        if(CurrentPose != null && cameraView != null)
        {
            // A 0.1 factor each frame covers a tenth of the remaining gap, so movement slows near
            // the pose.
            cameraView.localPosition = Vector3.Lerp(cameraView.localPosition, CurrentPose.transform.localPosition, 0.1f);
            Vector3 from = cameraView.localEulerAngles, to = CurrentPose.transform.localEulerAngles;
            // LerpAngle takes the short way round: 350 toward 10 steps to 352.
            cameraView.localEulerAngles = new Vector3(Mathf.LerpAngle(from.x, to.x, 0.1f), Mathf.LerpAngle(from.y, to.y, 0.1f), Mathf.LerpAngle(from.z, to.z, 0.1f));
        }
    }

    public void ChangePose(int _poseType)
    {
        if (CurrentPose != null)
        {
            CurrentPose.SetActive(false);
            CurrentBtn.SetActive(false);
        }
        // An index out of range throws here, after the old pair has already been hidden.
        CurrentPose = listPoses[_poseType];
        CurrentPose.SetActive(true);
        CurrentBtn = listBtn[_poseType];
        CurrentBtn.SetActive(true);
    }
}
