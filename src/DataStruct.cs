using System;

namespace MHX存档简易修改
{
    //随从猫数据（每只319字节）
    public struct catStruct
    {
        public bool exist;
        public string name;
        public string introduction;
        public string named_Person;
        public UInt32 experience;
        public byte grade;
        public byte sense_type;
        public byte loveValue;
        public byte target_type;
        public byte actGroupType;
        public byte actMaxNum;
        public byte sklGroupType;
        public byte sklMaxNum;
        public byte[] actions;  //13个支援行动
        public byte[] skills;   //11个技能
    }

    //道具箱中的一项（11位编号，7位数量）
    public struct itemStruct
    {
        public int Id;
        public int Number;
    }

    //武器、护石数据（每项36字节）
    public struct crystalStruct
    {
        public byte ArmsType;
        public byte crystalType;
        public byte Skill_1;
        public byte Skill_2;
        public short Skl_1_value;
        public short Skl_2_value;
        public byte slot;
        public string codeStr;
    }
}
