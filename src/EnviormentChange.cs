/*
 * Lets a designer pick one of nine preset environments from the component's context menu and blend
 * the running scene into it. Each ActivateEnvN call asks GetCurEnv for the environment currently
 * held by the EnviormentManager on Global.gameApp. If both that environment and the chosen preset
 * field are set, it calls SwitchEnv on the current environment with the preset and switchTime.
 * Otherwise nothing happens.
 */
using UnityEngine;

[ExecuteInEditMode]
public class EnviormentChange : MonoBehaviour
{
    public EnviormentObject env0;
    public EnviormentObject env1;
    public EnviormentObject env2;
    public EnviormentObject env3;
    public EnviormentObject env4;
    public EnviormentObject env5;
    public EnviormentObject env6;
    public EnviormentObject env7;
    public EnviormentObject env8;
    /// <summary>
    /// Passed unchanged as the second argument of every SwitchEnv call made by this component.
    /// </summary>
    public float switchTime = 2.0f;

    /// <summary>
    /// Returns null when Global.gameApp is missing, when it has no EnviormentManager, or when that
    /// manager's currentEnv is unset, so callers need only one null test.
    /// </summary>
    private EnviormentObject GetCurEnv()
    {
        EnviormentManager ctrl = null;

        if (Global.gameApp)
        {
            ctrl = Global.gameApp.GetComponent<EnviormentManager>();
        }

        if (ctrl)
        {
            return ctrl.currentEnv;
        }

        return null;
    }

    [ContextMenu("activateEnv0")]
    public void ActivateEnv0()
    { 
        EnviormentObject obj = GetCurEnv();

        if (obj && env0)
        {
            obj.SwitchEnv(env0, switchTime);
        }
    }

    [ContextMenu("activateEnv1")]
    public void ActivateEnv1()
    {
        EnviormentObject obj = GetCurEnv();

        if (obj && env1)
        {
            obj.SwitchEnv(env1, switchTime);
        }
    }

    [ContextMenu("activateEnv2")]
    public void ActivateEnv2()
    {
        EnviormentObject obj = GetCurEnv();

        if (obj && env2)
        {
            obj.SwitchEnv(env2, switchTime);
        }
    }

    [ContextMenu("activateEnv3")]
    public void ActivateEnv3()
    {
        EnviormentObject obj = GetCurEnv();

        if (obj && env3)
        {
            obj.SwitchEnv(env3, switchTime);
        }
    }

    [ContextMenu("activateEnv4")]
    public void ActivateEnv4()
    {
        EnviormentObject obj = GetCurEnv();

        if (obj && env4)
        {
            obj.SwitchEnv(env4, switchTime);
        }
    }

    [ContextMenu("activateEnv5")]
    public void ActivateEnv5()
    {
        EnviormentObject obj = GetCurEnv();

        if (obj && env5)
        {
            obj.SwitchEnv(env5, switchTime);
        }
    }

    [ContextMenu("activateEnv6")]
    public void ActivateEnv6()
    {
        EnviormentObject obj = GetCurEnv();

        if (obj && env6)
        {
            obj.SwitchEnv(env6, switchTime);
        }
    }

    [ContextMenu("activateEnv7")]
    public void ActivateEnv7()
    {
        EnviormentObject obj = GetCurEnv();

        if (obj && env7)
        {
            obj.SwitchEnv(env7, switchTime);
        }
    }

    [ContextMenu("activateEnv8")]
    public void ActivateEnv8()
    {
        EnviormentObject obj = GetCurEnv();

        if (obj && env8)
        {
            obj.SwitchEnv(env8, switchTime);
        }
    }
}
