/*
 * Declares plain data holders whose public fields callers fill. None has methods, and the
 * constructors only zero counters or set strings and arrays to empty so those fields do not start
 * null.
 */
using System;
using UnityEngine;


public class UserClass
{
    public int AllUser; //all-user number
    public int AccUser; //acc-user number

    public int ProxyUser; // hasProxy user number


    public UserClass()
    {
        ProxyUser = 0;

        AccUser = 0;

        AllUser = 0;
    }
}

public class RoomManagerClass
{
    public string SenderID;
    public string ReceiverID;
    public string UUID;
    public int OperateType;
    public bool OperateValue;
    public int Result;
}



public class AudioRouteClass
{
	public int result = 0;
    public string error_info;
    public int sub_type = 0;
}

public class ChangeTeamIdClass
{
    public string error_info;
    public int result = 0;
    public int teamid = 0;
}

public class AudioStreamNumber
{
    public int AudioStreams;

    public AudioStreamNumber()
    {
        AudioStreams = 0;

    }
}


public class CustomDataInfo
{
    public string senderid;
    public string content;


    public CustomDataInfo()
    {
        senderid = "";
        content = "";

    }
}

public class ASRDataInfo
{
    public string voice_text_str;
    public string error_info;
    public int result = 0;

    public ASRDataInfo()
    {
        // Only voice_text_str is set to empty here, so error_info stays null until it is assigned.
        voice_text_str = "";
    }
}


public class OperateRemoteDeviceInfo
{
    public string sender_id;
    public string receiver_id;
    public int operate_type;
    public int result = 0;
    public bool operate_value;

    public OperateRemoteDeviceInfo()
    {
        sender_id = "";
        receiver_id = "";
    }
}



public class AgeDetectedInfo
{
    public int age_detected_result;
    public int result = 0;

}

public class VoiceList
{
    /// <summary>
    /// Starts at -1 while the other result fields in this file start at 0, so an unfilled VoiceList
    /// does not read the same as those.
    /// </summary>
    public int result=-1;
    public string[] voice_list;
    public VoiceList()
    {
        // An empty array rather than null lets callers read Length or loop over the list before
        // any names are stored.
        voice_list = new String[0];
    }

}

public class VoiceParam
{
    public string name;
    public float defValue;
    public float curValue;

    public float maxValue;
    public float minValue;
}
